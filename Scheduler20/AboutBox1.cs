using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    // Boite "A propos" : titre, version, description, copyright et société lus dans les attributs
    // de l'assembly
    internal partial class AboutBox1 : Form
    {
        // Constructeur
        public AboutBox1()
        {
            // Must run first, since the labels assigned below are created here and would still be
            // null before it.
            InitializeComponent();

            Assembly ThisAssembly = Assembly.GetExecutingAssembly();
            string Title = ReadAttribute<AssemblyTitleAttribute>(ThisAssembly, a => a.Title);
            // A missing title attribute comes back as "", so the code base file name is used
            // instead, e.g. ".../App.exe" gives "App".
            if (Title == "")
            {
                Title = System.IO.Path.GetFileNameWithoutExtension(ThisAssembly.CodeBase);
            }
            // An ampersand marks a menu access key, so it is removed before the label is used as
            // caption text.
            this.Text = AppText.StringMainMenuHelp02.Replace("&", "") + " " + Title;
            labelProductName.Text = ReadAttribute<AssemblyProductAttribute>(ThisAssembly, a => a.Product);
            labelVersion.Text = String.Format(AppText.StringAboutBox01, ThisAssembly.GetName().Version.ToString());
            labelCopyright.Text = ReadAttribute<AssemblyCopyrightAttribute>(ThisAssembly, a => a.Copyright);
            labelCompanyName.Text = ReadAttribute<AssemblyCompanyAttribute>(ThisAssembly, a => a.Company);
            textBoxDescription.Text = ReadAttribute<AssemblyDescriptionAttribute>(ThisAssembly, a => a.Description);
            okButton.Text = AppText.StringPropertiesWindow08;
        }

        // Valeur de l'attribut, ou "" s'il est absent
        private static string ReadAttribute<T>(Assembly aAssembly, Func<T, string> aValue) where T : Attribute
        {
            // Inherited attributes are skipped; when several match, only the first is passed to
            // the selector.
            object[] attributes = aAssembly.GetCustomAttributes(typeof(T), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return aValue((T)attributes[0]);
        }
    }
}
