// The start's one generic view and its view presenter: shows the current view model and takes lines for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross;
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;

namespace DravoVel.Console
{
    /// <summary>
    /// Keeps the stack of shown view models (ShowViewModel pushes, Close pops) and, on the main
    /// screen, the open tab. Lines: "Prop = value", "Command [arg]", "Method [args]", "open Tab",
    /// "back", and y or n to a pending confirm; an argument "List[i]" is that list's item.
    /// </summary>
    public class ConsoleView : IMvxViewPresenter
    {
        readonly TextWriter _out;
        readonly ConsoleDialogs _dialogs;

        public ConsoleView(TextWriter output, ConsoleDialogs dialogs)
        {
            _out = output;
            _dialogs = dialogs;
        }

        /// <summary>
        /// View models in the order they were shown, with the top one last; Requests keeps every
        /// request passed to Show, including those that failed to load.
        /// </summary>
        public List<MvxViewModel> Stack { get; } = new List<MvxViewModel>();
        public List<MvxViewModelRequest> Requests { get; } = new List<MvxViewModelRequest>();
        /// <summary>
        /// The tab opened with "open" on the main screen; null means the main screen itself is on
        /// screen.
        /// </summary>
        public MvxViewModel Tab { get; private set; }

        MvxViewModel Top
        {
            get { return Stack.LastOrDefault(); }
        }

        public MvxViewModel Current
        {
            // Example: with Stack [Start, Main] and a tab set, Current is the tab; when the top is
            // not a MainViewModel, Tab is ignored.
            get { return Top is MainViewModel && Tab != null ? Tab : Top; }
        }

        public void Show(MvxViewModelRequest request)
        {
            // The request is recorded before loading so that it stays in Requests even when
            // loading throws; on a failure the error is printed and nothing is pushed.
            Requests.Add(request);
            try
            {
                var viewModel = MvxViewModelLoader.LoadViewModel(request);
                Stack.Add(viewModel);
                // A newly shown main screen starts on itself rather than on a tab left over from
                // an earlier one.
                if (viewModel is MainViewModel)
                    Tab = null;
                Appear(viewModel);
            }
            catch (Exception e)
            {
                _out.WriteLine("! " + request.ViewModelType.Name + " cannot be shown: " + e.GetBaseException().Message);
            }
        }

        public void Close(MvxViewModel viewModel)
        {
            // shown must be taken before anything changes, because after the removal Current no
            // longer equals the closed model; the new top's appear hooks run only if the closed
            // model was on screen.
            var shown = Current == viewModel;
            if (viewModel == Tab)
                Tab = null;
            else
                Stack.Remove(viewModel);
            if (shown && Top != null)
                Appear(Top);
        }

        /// <summary>
        /// What the Android views do when their screen shows.
        /// </summary>
        void Appear(MvxViewModel viewModel)
        {
            var start = viewModel as StartViewModel;
            if (start != null)
                start.InitViewModel();

            var main = viewModel as MainViewModel;
            if (main != null)
            {
                main.CheckFailureMessages();
                main.UpdateCredits();
            }
        }

        public void Handle(string line)
        {
            line = line.Trim();
            try
            {
                // An empty line does nothing, and a y or n taken by a pending confirm is not read
                // as a command.
                if (line.Length == 0 || _dialogs.Answer(line))
                    return;

                var viewModel = Current;
                if (line == "back")
                    Back();
                else if (line.StartsWith("open "))
                    Open(line.Substring(5).Trim());
                else if (line.Contains('='))
                {
                    // Example: "Amount = 12.5" splits at the first '=' into the property Amount
                    // and the text "12.5", which Argument converts to the property's type.
                    var i = line.IndexOf('=');
                    var property = Member(viewModel.GetType().GetProperty(line.Substring(0, i).Trim()), line);
                    property.SetValue(viewModel, Argument(viewModel, line.Substring(i + 1).Trim(), property.PropertyType));
                }
                else
                {
                    // Splits into at most two parts: the first word names a command or method, and
                    // the rest is its argument text.
                    var parts = line.Split(new[] { ' ' }, 2);
                    Call(viewModel, parts[0], parts.Length > 1 ? parts[1].Trim() : string.Empty);
                }
            }
            catch (Exception e)
            {
                // An unknown member, a bad conversion or an exception from the view model prints
                // its innermost message, and the line is dropped.
                _out.WriteLine("! " + e.GetBaseException().Message);
            }
        }

        void Back()
        {
            // With a tab open, back returns to the main screen and reruns its appear hooks;
            // otherwise a BaseViewModel handles back itself and any other top is closed; with an
            // empty stack nothing happens.
            if (Current != Top)
            {
                Tab = null;
                Appear(Top);
            }
            else if (Top is BaseViewModel)
                ((BaseViewModel)Top).OnActionBar_BackButtonClick();
            else if (Top != null)
                Close(Top);
        }

        void Open(string name)
        {
            // Fails with "not here" when the top is not the main screen, when the name does not
            // end in Tab or when there is no such property.
            var main = Member(Top as MainViewModel, "main screen");
            var property = Member(name.EndsWith("Tab") ? main.GetType().GetProperty(name) : null, name);
            // Tab is set before TabClicked runs, so the tab is already current when its click hook
            // runs.
            Tab = (MvxViewModel)property.GetValue(main);
            ((ITabViewModel)Tab).TabClicked();
        }

        async void Call(MvxViewModel viewModel, string name, string rest)
        {
            var property = viewModel.GetType().GetProperty(name);
            // A command property wins over a method of the same name; its argument is the whole
            // rest of the line, or null when that is empty.
            if (property != null && typeof(ICommand).IsAssignableFrom(property.PropertyType))
            {
                ((ICommand)property.GetValue(viewModel)).Execute(rest.Length == 0 ? null : Argument(viewModel, rest, typeof(object)));
                return;
            }

            var args = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Methods are matched by name and argument count only, and the first match is taken;
            // arguments are split on spaces, so no single argument can contain one.
            var method = Member(Methods(viewModel).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length), line: name);
            var result = method.Invoke(viewModel, method.GetParameters().Select((p, i) => Argument(viewModel, args[i], p.ParameterType)).ToArray());
            var task = result as Task;
            if (task != null)
            {
                await task;
                // After the await, a Task<T> result is read through its Result property and a
                // plain Task gives null; only returns other than void and Task are printed, as "=
                // value".
                result = method.ReturnType.IsGenericType ? task.GetType().GetProperty("Result").GetValue(task) : null;
            }
            if (method.ReturnType != typeof(void) && method.ReturnType != typeof(Task))
                _out.WriteLine("= " + result);
        }

        static T Member<T>(T member, string line) where T : class
        {
            // Turns a failed lookup into a message naming what was asked for, instead of a null
            // reference failure.
            if (member == null)
                throw new ArgumentException("not here: " + line);
            return member;
        }

        static object Argument(object viewModel, string text, Type type)
        {
            // Example: "Contacts[2]" with a list property Contacts gives that list's third item,
            // whatever the parameter type; without such a list the text is converted as usual.
            var item = Regex.Match(text, @"^(\w+)\[(\d+)\]$");
            var list = item.Success ? viewModel.GetType().GetProperty(item.Groups[1].Value)?.GetValue(viewModel) as IList : null;
            if (list != null)
                return list[int.Parse(item.Groups[2].Value)];
            if (type == typeof(object) || type == typeof(string))
                return text;
            var plain = Nullable.GetUnderlyingType(type) ?? type;
            // For a nullable type an empty text gives null; otherwise the text is converted with
            // the invariant culture, so "12.5" needs a dot, and an empty text for a plain int
            // throws.
            return text.Length == 0 && plain != type ? null : Convert.ChangeType(text, plain, CultureInfo.InvariantCulture);
        }

        static IEnumerable<MethodInfo> Methods(object viewModel)
        {
            // Lists the view model's own public instance methods, leaving out property accessors
            // and other special names, methods declared by object or BaseViewModel and any
            // declared in MvvmCross's assembly.
            return viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => !m.IsSpecialName && m.DeclaringType != typeof(object) && m.DeclaringType != typeof(BaseViewModel)
                    && m.DeclaringType.Assembly != typeof(MvxViewModel).Assembly);
        }

        static bool IsPlain(object value)
        {
            var type = value.GetType();
            return type.IsPrimitive || type.IsEnum || value is string || value is decimal || value is DateTime;
        }

        static string Text(object value)
        {
            if (value == null)
                return "null";
            if (IsPlain(value))
                return value.ToString();
            // Lists show only their count, e.g. "(3)", and their items are printed on separate
            // lines by Print.
            if (value is IList)
                return "(" + ((IList)value).Count + ")";
            return value.GetType().Name;
        }

        static string Item(object value)
        {
            if (value == null || IsPlain(value))
                return Text(value);
            // An item that is not plain is shown by its plain, non-null properties, e.g. "Name=x,
            // Age=3".
            return string.Join(", ", value.GetType().GetProperties()
                .Select(p => new { p.Name, Value = p.GetValue(value) })
                .Where(p => p.Value != null && IsPlain(p.Value))
                .Select(p => p.Name + "=" + p.Value));
        }

        public void Print()
        {
            var viewModel = Current;
            if (viewModel == null)
            {
                _out.WriteLine("(no screen)");
                return;
            }

            var text = new StringBuilder("== " + viewModel.GetType().Name + " ==\n");
            // Indexers and write-only properties are skipped, since reading them would need index
            // arguments or a getter.
            var properties = viewModel.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && p.CanRead).ToList();
            // Commands, delegates and the language binder are left out of the value lines;
            // commands are listed by name at the end.
            foreach (var property in properties.Where(p => !typeof(ICommand).IsAssignableFrom(p.PropertyType)
                && !typeof(Delegate).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(IMvxLanguageBinder)))
            {
                object value;
                try
                {
                    var current = property.GetValue(viewModel);
                    value = Text(current);
                    var list = current as IList;
                    for (int i = 0; list != null && i < list.Count; i++)
                        value += "\n    [" + i + "] " + Item(list[i]);
                }
                catch (Exception e)
                {
                    // A getter that throws is shown as its message in place of a value, so one
                    // failing property does not stop the print.
                    value = "! " + e.GetBaseException().Message;
                }
                text.Append("  ").Append(property.Name).Append(" = ").Append(value).Append('\n');
            }

            text.Append("  commands: ").Append(string.Join(", ", properties.Where(p => typeof(ICommand).IsAssignableFrom(p.PropertyType)).Select(p => p.Name))).Append('\n');
            text.Append("  methods: ").Append(string.Join(", ", Methods(viewModel).Select(m => m.Name + "(" + string.Join(", ", m.GetParameters().Select(p => p.ParameterType.Name + " " + p.Name)) + ")"))).Append('\n');
            _out.Write(text.ToString());
        }
    }
}
