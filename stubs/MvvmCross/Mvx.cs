// Stand-in for MvvmCross 4's IoC container (Mvx and the type registration helpers): a small working replacement.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        static readonly Dictionary<Type, Func<object>> _registry = new Dictionary<Type, Func<object>>();

        public static void RegisterSingleton<T>(T instance) where T : class
        {
            Register(typeof(T), () => instance);
        }

        /// <summary>
        /// The constructor runs once, on the first Resolve.
        /// </summary>
        public static void RegisterSingleton<T>(Func<T> constructor) where T : class
        {
            var lazy = new Lazy<T>(constructor);
            Register(typeof(T), () => lazy.Value);
        }

        internal static void Register(Type type, Func<object> factory)
        {
            lock (_registry)
                _registry[type] = factory;
        }

        public static T Resolve<T>() where T : class
        {
            return (T)Resolve(typeof(T));
        }

        public static object Resolve(Type type)
        {
            Func<object> factory;
            lock (_registry)
            {
                // An unregistered type throws InvalidOperationException here, whereas the
                // MvvmCross container throws its own MvxIoCResolveException.
                if (!_registry.TryGetValue(type, out factory))
                    throw new InvalidOperationException("Nothing is registered for " + type.FullName);
            }
            return factory();
        }

        public static T IocConstruct<T>() where T : class
        {
            return (T)IocConstruct(typeof(T));
        }

        /// <summary>
        /// Uses the public constructor with the most parameters, each resolved from the registry.
        /// </summary>
        public static object IocConstruct(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }

        public static void Trace(string message)
        {
            System.Diagnostics.Trace.WriteLine(message);
        }
    }
}

namespace MvvmCross.Platform.IoC
{
    public class MvxTypeInterfaces
    {
        public MvxTypeInterfaces(Type implementationType, Type[] interfaces)
        {
            ImplementationType = implementationType;
            Interfaces = interfaces;
        }

        public Type ImplementationType { get; private set; }
        public Type[] Interfaces { get; private set; }
    }

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            return assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.IsNested && !t.ContainsGenericParameters && t.GetConstructors().Any());
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string suffix)
        {
            return types.Where(t => t.Name.EndsWith(suffix, StringComparison.Ordinal));
        }

        public static IEnumerable<MvxTypeInterfaces> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new MvxTypeInterfaces(t, t.GetInterfaces()));
        }

        /// <summary>
        /// Each type is made once, on first Resolve of any of its interfaces, and shared by them all.
        /// </summary>
        public static void RegisterAsLazySingleton(this IEnumerable<MvxTypeInterfaces> types)
        {
            foreach (var type in types)
            {
                var lazy = new Lazy<object>(() => Mvx.IocConstruct(type.ImplementationType));
                foreach (var @interface in type.Interfaces)
                    Mvx.Register(@interface, () => lazy.Value);
            }
        }
    }
}
