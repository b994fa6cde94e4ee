/*
 * Edits project properties in a modal dialog: a caller sets the Assembly properties, shows the
 * form, then reads them back, each property reading or writing its control directly. The OK and
 * Cancel buttons close it through their designer DialogResult values.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    // Boite de dialogue des propriétés du projet
    internal partial class ProjectPropertiesBox : Form
    {
        // Constructeur
        public ProjectPropertiesBox()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it writes text into the controls that call
            // creates and replaces designer defaults such as the title.
            SetLanguageToUI();
        }

        public string AssemblyProjectName
        {
            get { return textBoxProjectName.Text; }
            set { textBoxProjectName.Text = value; }
        }

        public string AssemblyDeviceName
        {
            get { return textBoxDeviceName.Text; }
            set { textBoxDeviceName.Text = value; }
        }

        public string AssemblyAuthor
        {
            get { return textBoxAuthor.Text; }
            set { textBoxAuthor.Text = value; }
        }

        public string AssemblyClient
        {
            get { return textBoxClient.Text; }
            set { textBoxClient.Text = value; }
        }

        /// <summary>
        /// The picker rejects a date outside its MinDate to MaxDate range with an exception.
        /// </summary>
        public DateTime AssemblyCreationDate
        {
            get { return dateTimePickerCreationDate.Value; }
            set { dateTimePickerCreationDate.Value = value; }
        }

        public string AssemblyComments
        {
            get { return textBoxComments.Text; }
            set { textBoxComments.Text = value; }
        }

        /// <summary>
        /// Every caption, including the window title and both buttons, is taken from AppText.
        /// </summary>
        private void SetLanguageToUI()
        {
            this.Text = AppText.StringPropertiesWindow01;
            labelProjectName.Text = AppText.StringPropertiesWindow02;
            labelDeviceName.Text = AppText.StringPropertiesWindow03;
            labelAuthor.Text = AppText.StringPropertiesWindow04;
            labelClient.Text = AppText.StringPropertiesWindow05;
            labelCreationDate.Text = AppText.StringPropertiesWindow06;
            labelComments.Text = AppText.StringPropertiesWindow07;
            OkButton.Text = AppText.StringPropertiesWindow08;
            CancelButton.Text = AppText.StringPropertiesWindow09;
        }
    }
}
