/*
 * Empty view model that adds nothing to MvxViewModel's behaviour.
 */
using MvvmCross.Core.ViewModels;

namespace DravoVel
{
    public class SettingsSingleElementViewModel : MvxViewModel
    {
        public SettingsSingleElementViewModel() : base ()
        {

        }
    }
}
