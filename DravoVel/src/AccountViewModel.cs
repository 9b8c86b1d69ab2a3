/*
 * Account view model with only the base view model's behaviour.
 */
using DravoVel.Core.Models;

namespace DravoVel
{
    public class AccountViewModel : BaseViewModel
    {
        public AccountViewModel() : base ()
        {

        }


    }
}
