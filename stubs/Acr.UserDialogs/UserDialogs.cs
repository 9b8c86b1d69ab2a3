// Stand-in for the dialogs library (Acr.UserDialogs): its types only; the UI (the start) implements IUserDialogs.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
        void Confirm(ConfirmConfig config);
        void ShowLoading(string title, MaskType maskType);
        void HideLoading();
    }

    public enum MaskType
    {
        Gradient
    }

    public class ConfirmConfig
    {
        /// <summary>
        /// These start null here, unlike the library's Yes and No, so UseYesNo copies null until
        /// set.
        /// </summary>
        public static string DefaultYes { get; set; }
        public static string DefaultNo { get; set; }

        public string Message { get; set; }
        public Action<bool> OnAction { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }

        public ConfirmConfig UseYesNo()
        {
            OkText = DefaultYes;
            CancelText = DefaultNo;
            return this;
        }
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; }
    }
}
