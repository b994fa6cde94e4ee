using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    // Boite de dialogue d'ajout ou d'édition d'un évènement de la journée-type
    internal partial class AddEventBox : Form
    {
        /// <summary>
        /// The event edited by the box. Its commands change as they are added or deleted; its
        /// minute, priority and colour are written by OK. The caller reads the comments from
        /// textBoxComments.
        /// </summary>
        public MyMusicEventClass LinkedMyMusicEvent = null;
        private ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;

        // Constructeur
        public AddEventBox(MyMusicEventClass aMyMusicEvent, ListOfAllMyMusicPlayerCmdClass aListOfAllCmd)
        {
            InitializeComponent();
            SetLanguageToUI();
            LinkedMyMusicEvent = aMyMusicEvent;
            LinkListOfAllCmd = aListOfAllCmd;
            AffectInterfaceRegardingDeviceLib();

            numericUpDownHH.Value = LinkedMyMusicEvent.MinuteOfTheDay / 60;
            numericUpDownMM.Value = LinkedMyMusicEvent.MinuteOfTheDay % 60;
            checkBoxPriority.Checked = LinkedMyMusicEvent.Prioritary;
            buttonColor.BackColor = LinkedMyMusicEvent.BackGroundColor;
            textBoxComments.Text = LinkedMyMusicEvent.Comments;

            // The command list shows the library's commands by their name.
            comboBoxCommand.DisplayMember = "FormattedCommandString";
            foreach (ExtraCommandClass lExtraCmd in LinkListOfAllCmd.ListOfCmd)
                comboBoxCommand.Items.Add(lExtraCmd);
            if (comboBoxCommand.Items.Count > 0)
                comboBoxCommand.SelectedIndex = 0;

            customCmdViewControl1.SetCmdFormat(LinkListOfAllCmd);
            customCmdViewControl1.SetSelectedMyMusicEvent(LinkedMyMusicEvent);
            AffectStateOfInterface();
        }

        private void SetLanguageToUI()
        {
            this.Text = AppText.StringEventBox01;
            labelTimecode.Text = AppText.StringEventBox05;
            checkBoxPriority.Text = AppText.StringEventBox08;
            buttonColor.Text = AppText.StringEventBox09;
            labelCommand.Text = AppText.StringEventBox10;
            labelCommandName.Text = AppText.StringEventBox02;
            buttonAddCmd.Text = AppText.StringEventBox06;
            buttonDeleteCmd.Text = AppText.StringEventBox07;
            labelComments.Text = AppText.StringPropertiesWindow07;
            OkButton.Text = AppText.StringPropertiesWindow08;
            CancelButton.Text = AppText.StringPropertiesWindow09;
            customCmdViewControl1.TitleColumnTable[0] = AppText.StringCommandView01;
            customCmdViewControl1.TitleColumnTable[1] = AppText.StringCommandView02;
            customCmdViewControl1.TitleColumnTable[2] = AppText.StringCommandView03;
        }

        /// <summary>
        /// Shows the priority, colour and comments only where the library allows them, as the
        /// properties panel of CustomDailyScheduler does.
        /// </summary>
        private void AffectInterfaceRegardingDeviceLib()
        {
            checkBoxPriority.Visible = LinkListOfAllCmd.EventPriority;
            buttonColor.Visible = LinkListOfAllCmd.EventColor;
            if (LinkListOfAllCmd.EventCommentsByte == 0) panelComments.Visible = false;
            else panelComments.Visible = true;
            textBoxComments.MaxLength = (int)LinkListOfAllCmd.EventCommentsByte;
        }

        /// <summary>
        /// A command can be added while the event holds fewer commands than the library allows
        /// (and than its 32 slots), and when its last command lets another one follow. Only the
        /// last command, the selected row of the list, can be deleted.
        /// </summary>
        private void AffectStateOfInterface()
        {
            int lNumOfCmd = LinkedMyMusicEvent.GetNumOfCmd();
            bool lAllowNext = true;
            if (lNumOfCmd > 0)
            {
                ExtraCommandClass lLastCmd = LinkListOfAllCmd.GetExtraCommandClass(LinkedMyMusicEvent.GetCmd(lNumOfCmd - 1).code);
                if (lLastCmd != null)
                    lAllowNext = lLastCmd.AllowNextCommand;
            }
            buttonAddCmd.Enabled = comboBoxCommand.SelectedItem != null && lAllowNext
                && lNumOfCmd < LinkListOfAllCmd.EventCommandMax && lNumOfCmd < LinkedMyMusicEvent.GetCommandArray.Length;
            buttonDeleteCmd.Enabled = lNumOfCmd > 0;
        }

        /// <summary>
        /// A value or option given as a list of items is chosen in a combo box, one given as a
        /// range Min..Max in a numeric box; one with neither is not shown and takes its default.
        /// </summary>
        private void SetParameterEditor(Label aLabel, ComboBox aComboBox, NumericUpDown aNumericUpDown, string aTitle, string aDefaultTitle, ParameterStruct[] aStructTab, int aMin, int aMax, int aDefault)
        {
            aComboBox.Items.Clear();
            aComboBox.Visible = aStructTab != null;
            aNumericUpDown.Visible = aStructTab == null && aMax > aMin;
            aLabel.Visible = aStructTab != null || aMax > aMin;
            aLabel.Text = aTitle != "" ? aTitle : aDefaultTitle;
            if (aStructTab != null)
            {
                foreach (ParameterStruct lParameter in aStructTab)
                {
                    aComboBox.Items.Add(lParameter.name);
                    if (lParameter.value == aDefault)
                        aComboBox.SelectedIndex = aComboBox.Items.Count - 1;
                }
                if (aComboBox.SelectedIndex < 0 && aComboBox.Items.Count > 0)
                    aComboBox.SelectedIndex = 0;
            }
            else if (aMax > aMin)
            {
                aNumericUpDown.Minimum = aMin;
                aNumericUpDown.Maximum = aMax;
                aNumericUpDown.Value = Math.Max(aMin, Math.Min(aMax, aDefault));
            }
        }

        private int ReturnParameterValue(ComboBox aComboBox, NumericUpDown aNumericUpDown, ParameterStruct[] aStructTab, int aMin, int aMax, int aDefault)
        {
            if (aStructTab != null && aComboBox.SelectedIndex >= 0)
                return aStructTab[aComboBox.SelectedIndex].value;
            if (aStructTab == null && aMax > aMin)
                return (int)aNumericUpDown.Value;
            return aDefault;
        }

        private void comboBoxCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExtraCommandClass lExtraCmd = (ExtraCommandClass)comboBoxCommand.SelectedItem;
            SetParameterEditor(labelValue, comboBoxValue, numericUpDownValue, lExtraCmd.ValueTitle, AppText.StringEventBox03, lExtraCmd.ValueStructTab, lExtraCmd.ValueMinValue, lExtraCmd.ValueMaxValue, lExtraCmd.ValueDefaultValue);
            SetParameterEditor(labelOption, comboBoxOption, numericUpDownOption, lExtraCmd.OptionTitle, AppText.StringEventBox04, lExtraCmd.OptionStructTab, lExtraCmd.OptionMinValue, lExtraCmd.OptionMaxValue, lExtraCmd.OptionDefaultValue);
            AffectStateOfInterface();
        }

        /// <summary>
        /// Appends the chosen command with its value and option. The first command of an event
        /// gives the event the library's default colour for that command, if it has one.
        /// </summary>
        private void buttonAddCmd_Click(object sender, EventArgs e)
        {
            ExtraCommandClass lExtraCmd = (ExtraCommandClass)comboBoxCommand.SelectedItem;
            CommandStruct lCmd = new CommandStruct();
            lCmd.code = lExtraCmd.TypeOfCmd;
            lCmd.value = (ushort)ReturnParameterValue(comboBoxValue, numericUpDownValue, lExtraCmd.ValueStructTab, lExtraCmd.ValueMinValue, lExtraCmd.ValueMaxValue, lExtraCmd.ValueDefaultValue);
            lCmd.option = (byte)ReturnParameterValue(comboBoxOption, numericUpDownOption, lExtraCmd.OptionStructTab, lExtraCmd.OptionMinValue, lExtraCmd.OptionMaxValue, lExtraCmd.OptionDefaultValue);
            if (LinkedMyMusicEvent.GetNumOfCmd() == 0 && lExtraCmd.DefaultBackGroundColor != Color.Empty)
                buttonColor.BackColor = lExtraCmd.DefaultBackGroundColor;
            LinkedMyMusicEvent.AddCmd(lCmd);
            customCmdViewControl1.SetSelectedMyMusicEvent(LinkedMyMusicEvent);
            customCmdViewControl1.GoToEndOfList();
            AffectStateOfInterface();
        }

        private void buttonDeleteCmd_Click(object sender, EventArgs e)
        {
            LinkedMyMusicEvent.DeleteCmd(LinkedMyMusicEvent.GetNumOfCmd() - 1);
            customCmdViewControl1.SetSelectedMyMusicEvent(LinkedMyMusicEvent);
            AffectStateOfInterface();
        }

        // Bouton pour choisir la couleur de l'évènement
        private void buttonColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = buttonColor.BackColor;
            colorDialog1.FullOpen = true;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                buttonColor.BackColor = colorDialog1.Color;
            }
        }

        private void buttonColor_BackColorChanged(object sender, EventArgs e)
        {
            buttonColor.ForeColor = CustomDailyScheduler.ReturnMostContrastedColor(buttonColor.BackColor);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            LinkedMyMusicEvent.MinuteOfTheDay = (int)numericUpDownHH.Value * 60 + (int)numericUpDownMM.Value;
            LinkedMyMusicEvent.Prioritary = checkBoxPriority.Checked;
            LinkedMyMusicEvent.BackGroundColor = buttonColor.BackColor;
            LinkedMyMusicEvent.Comments = textBoxComments.Text;
        }
    }
}
