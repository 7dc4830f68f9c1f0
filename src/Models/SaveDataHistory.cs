namespace BelneDor.Models
{
    /// <summary>
    /// One stored version of a save: its content and the time it was written.
    /// </summary>
    public class SaveDataHistory
    {
        public string Key { get; set; }

        public string SaveTime { get; set; }

        public string Data { get; set; }
    }
}
