using System.Windows.Forms;
using A;

namespace DragonIIDHA
{
    public static class HelpViewer
    {
        /// <summary>
        /// Opens the help topic that the help index file gives for the topic's name. Nothing
        /// happens when there is no help or no topic.
        /// </summary>
        public static void Show(Form form, DHEnums.HelpTopic topic)
        {
            if (!HelpHelper.IsHelpAvailable()) return;
            string topicId = new HelpIniFile(HelpHelper.GetHelpIniFile()).GetTopic(topic.ToString());
            HelpHelper.ShowFormTopic(form, topicId);
        }
    }
}
