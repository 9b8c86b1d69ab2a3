using SQLite;

namespace DravoVel.Core.Models
{
    /// <summary>
    /// The app's single settings row, always stored under key 1.
    /// </summary>
    public class Settings
    {
        public Settings()
        {
            Id = 1;
        }

        [PrimaryKey]
        public int Id { get; set; }
        public string UILanguage { get; set; }
        public string UserAccount { get; set; }
        public string Password { get; set; }
    }
}
