// Stand-in for MvvmCross 4's view side (presenter, request, view model loader): a small working replacement; the start implements the presenter.
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace MvvmCross
{
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, object parameters)
        {
            ViewModelType = viewModelType;
            Parameters = parameters;
        }

        public Type ViewModelType { get; private set; }
        public object Parameters { get; private set; }
    }

    public interface IMvxViewPresenter
    {
        void Show(MvxViewModelRequest request);
        void Close(MvxViewModel viewModel);
    }

    public static class MvxViewModelLoader
    {
        /// <summary>
        /// Constructs the view model through IoC, hands it the request's parameters, then starts it.
        /// </summary>
        public static MvxViewModel LoadViewModel(MvxViewModelRequest request)
        {
            var viewModel = (MvxViewModel)Mvx.IocConstruct(request.ViewModelType);
            viewModel.Init(new MvxBundle(request.Parameters));
            viewModel.Start();
            return viewModel;
        }
    }
}
