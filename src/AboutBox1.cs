using System.Reflection;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// バージョン情報(製品名・バージョン・著作権はアセンブリの属性から)
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // GetExecutingAssembly is the assembly containing this form, so the labels follow its
            // attributes.
            Assembly asm = Assembly.GetExecutingAssembly();
            label1.Text = ((AssemblyProductAttribute)asm.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
            label2.Text = "バージョン " + asm.GetName().Version;
            label3.Text = ((AssemblyCopyrightAttribute)asm.GetCustomAttribute(typeof(AssemblyCopyrightAttribute))).Copyright;
        }
    }
}
