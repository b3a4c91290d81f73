/*
 * Storage contract for level profiles: named profiles are loaded and saved as strings, with Flush
 * and an edit-mode capability check.
 */
namespace MadLevelManager
{
    public interface IMadLevelProfileBackend
    {
        void Start();

        string LoadProfile(string profileName);

        void SaveProfile(string profileName, string value);

        void Flush();

        bool CanWorkInEditMode();
    }
}
