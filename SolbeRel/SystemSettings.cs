/*
 * Plain settings object: each property reads or writes one private field. The field initializers
 * supply the defaults for a fresh instance: a language taken from the current culture, an interval
 * of 25, empty file and port strings, and every flag false.
 */
namespace SolbeRel
{
    /// <summary>終了時にXMLファイルへ保存し、起動時に読み込むシステム設定</summary>
    public class SystemSettings
    {
        /// <summary>
        /// Only an exact "ja-JP" culture, read once at construction, keeps Japanese. Any other,
        /// such as "ja" or "en-GB", falls back to "en-US".
        /// </summary>
        private string language = System.Threading.Thread.CurrentThread.CurrentCulture.ToString() == "ja-JP" ? "ja-JP" : "en-US";
        private bool exchPA12;
        private bool exchPA34;
        private bool analogMode;
        private bool lockMode;
        private int interval = 25;
        /// <summary>
        /// Empty strings rather than null, so callers can use these before any value is assigned.
        /// </summary>
        private string keyLayoutFile = string.Empty;
        private string comport = string.Empty;

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        public bool ExchPA12
        {
            get { return exchPA12; }
            set { exchPA12 = value; }
        }

        public bool ExchPA34
        {
            get { return exchPA34; }
            set { exchPA34 = value; }
        }

        public bool AnalogMode
        {
            get { return analogMode; }
            set { analogMode = value; }
        }

        public bool LockMode
        {
            get { return lockMode; }
            set { lockMode = value; }
        }

        public int Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        public string KeyLayoutFile
        {
            get { return keyLayoutFile; }
            set { keyLayoutFile = value; }
        }

        public string Comport
        {
            get { return comport; }
            set { comport = value; }
        }
    }
}
