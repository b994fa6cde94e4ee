using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    // Boite de dialogue demandant la période et la date de fin de la répétition des dates
    // sélectionnées. OK and Cancel set DialogResult; the caller reads the public period and date.
    internal partial class RepeatSelectBox : Form
    {
        // Constructeur
        public RepeatSelectBox()
        {
            InitializeComponent();

            // The texts are applied after InitializeComponent, which creates the labels and
            // buttons they are written to.
            SetLanguageToUI();
        }

        private void SetLanguageToUI()
        {
            this.Text = AppText.StringRepeatSelectBox01;
            labelEvery.Text = AppText.StringRepeatSelectBox02;
            labelDays.Text = AppText.StringRepeatSelectBox03;
            labelUntil.Text = AppText.StringRepeatSelectBox04;
            OkButton.Text = AppText.StringPropertiesWindow08;
            CancelButton.Text = AppText.StringPropertiesWindow09;
        }
    }
}
