// Stand-in for the maker's Language: the texts of the IDs the client asks for, read from
// Language.txt (ID=text a line).
using System.Collections.Generic;
using System.IO;

namespace CommonLib
{
    public class Language
    {
        private static Language m_Instance;
        private readonly Dictionary<string, string> m_Texts = new Dictionary<string, string>();

        public static Language GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Language();
            return m_Instance;
        }

        private Language()
        {
            using (Stream stream = typeof(Language).Assembly.GetManifestResourceStream("CommonLib.Language.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        m_Texts[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
            }
        }

        /// <summary>The text of an ID; an unknown ID is shown as itself.</summary>
        public string GetText(string id)
        {
            string text;
            return m_Texts.TryGetValue(id, out text) ? text : id;
        }
    }
}
