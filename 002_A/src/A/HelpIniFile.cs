/*
 * Keeps a help INI path only when File.Exists confirms it at construction, and GetTopic passes
 * that path, the requested key and LM.MH to OK.T, returning its text.
 */
using System.IO;

namespace A
{
    public sealed class HelpIniFile
    {
        private string iniFile = null;

        public HelpIniFile(string path)
        {

            if (!File.Exists(path))
            {
                return;
            }
            if (this.iniFile == null)
            {
                this.iniFile = path;
            }
        }

        public string GetTopic(string key)
        {
            string topic = OK.T(this.iniFile, key, LM.MH);
            return topic;
        }
    }
}
