using System;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
    // Boite de dialogue demandant les informations concernant le TypicalDay
    internal partial class EditTypicalDayBox : Form
    {
        // Constructeur
        public EditTypicalDayBox()
        {
            InitializeComponent();

           // The texts are applied after InitializeComponent, which creates the labels and buttons
           // they are written to.
           SetLanguageToUI();
        }
        // Bouton pour choisir la couleur du binaire actuel
        private void buttonCouleur_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = buttonCouleur.BackColor;// Pour placer le curseur sur la couleur du binaire
            colorDialog1.FullOpen = true;                // Boite déployée d'office
            // CustomColors packs each colour as 0x00BBGGRR, so pure red (R=255, G=0, B=0) becomes
            // 0x0000FF. Slots 0 and 1 show the current colour and the other 14 slots are white.
            colorDialog1.CustomColors = new int[] { (((buttonCouleur.BackColor.B * 256) + buttonCouleur.BackColor.G) * 256) + buttonCouleur.BackColor.R, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff, 0xffffff };
            // remplissage de la grille des couleurs disponibles dans la boite de dialogue: the
            // property gives a copy of the array, so the array is written back.
            int[] LocalCustomColors = colorDialog1.CustomColors;
            LocalCustomColors[1] = ColorTranslator.ToWin32(buttonCouleur.BackColor);
            colorDialog1.CustomColors = LocalCustomColors;

            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // Appliquer la couleur choisie du binaire
                buttonCouleur.BackColor = colorDialog1.Color;
            }
        }
        private void AddTypicalDayBox_Activated(object sender, EventArgs e)
        {
            // Activated fires again when the colour dialog closes, so the focus returns to the
            // name box.
            textBoxName.Focus();          // met le focus sur la boite de texte
        }
        private void SetLanguageToUI()
        {
            labelName.Text = AppText.StringEditTypicalDayBox04;
            labelComments.Text = AppText.StringPropertiesWindow07;
            buttonCouleur.Text = AppText.StringEditTypicalDayBox05;
            OkButton.Text = AppText.StringPropertiesWindow08;
            CancelButton.Text = AppText.StringPropertiesWindow09;
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty. OK starts disabled in the designer, so
            // it stays disabled until visible text is typed.
            if (textBoxName.Text.Trim() == "") OkButton.Enabled = false;
            else OkButton.Enabled = true;
        }
    }
}
