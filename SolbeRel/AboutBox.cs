using System;
using System.Reflection;
using System.Windows.Forms;

namespace SolbeRel
{
    /// <summary>バージョン情報ダイアログ</summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            string product = GetAttribute<AssemblyProductAttribute>(delegate(AssemblyProductAttribute a) { return a.Product; });
            this.Text = "About " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.labelCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>(delegate(AssemblyCopyrightAttribute a) { return a.Copyright; });
            this.textBoxDescription.Text = GetAttribute<AssemblyDescriptionAttribute>(delegate(AssemblyDescriptionAttribute a) { return a.Description; });
        }

        /// <summary>アセンブリ属性の値 (なければ空文字列)</summary>
        private static string GetAttribute<T>(Converter<T, string> value) where T : Attribute
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);
            // Only the first matching attribute is read. An assembly without that attribute yields
            // string.Empty without calling the converter, so each label still gets a non-null
            // text.
            return attributes.Length == 0 ? string.Empty : value((T)attributes[0]);
        }
    }
}
