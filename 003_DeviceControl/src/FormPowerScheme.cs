/*
 * A dialog for creating or editing one power scheme, with a column of AC settings and a column of
 * battery settings, each chosen from combo boxes whose lists come from the static OptionString
 * arrays. The ComboBox constructor fills the lists and keeps the main form's scheme list.
 * InitFormControls must then be called to choose create or edit mode and to preselect entries; in
 * edit mode it decodes one description character per setting. On OK the selections are encoded
 * back into a description string and passed to SusiNewPowerScheme. The form then updates
 * FormMain's shared scheme array (whichever of psBuffer1 or psBuffer2 is non-null) and the main
 * combo box, deleting the old library scheme when editing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices; // Library to import the DLL


namespace SUSI_Power_Manager
{
    public partial class FormPowerScheme : Form
    {
        /// <summary>
        /// Import Power Saver Library from Advantech
        /// </summary>
        /// <param name="name"></param>
        /// <param name="nameSize"></param>
        /// <param name="des"></param>
        /// <param name="desSize"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        [DllImport("PowerSaverLib.dll")]
        public static unsafe extern bool SusiNewPowerScheme(char* name,
									int nameSize,
									char* des,
									int desSize,
									int* selAC,	// Write the selection index to this 19-Byte parameter(include the unchanged)
									int* selDC,	// Write the selection index to this 19-Byte parameter(include the unchanged)
									uint* id);	// The UID of the new scheme


        /// <summary>
        /// The same index addresses both the active FormMain scheme buffer and cbPowerScheme, so
        /// those two must stay in the same order.
        /// </summary>
        private int nScheme; // set to -1 when creating new power scheme, set to scheme number when editting power scheme

        /// <summary>
        /// AddPowerScheme and buttonPSOK_Click write to this list, so the dialog must be built with
        /// the ComboBox constructor for OK to have a list to update.
        /// </summary>
        private ComboBox cbPowerScheme; //comboBoxPowerScheme declared in class FormMain

        private OptionString optionString;


        // componnent panel;
        private Label label6;
        private TextBox textBoxPSSchemeName;
        private Panel panel10;
        private Panel panel9;
        private Panel panel4;
        private Label label21;
        private Label label22;
        private Label label23;
        private Panel panel1;
        private Label labelSchemeSettings;
        private IContainer components;
        //end

        private Label label1;
        private ComboBox comboBoxPSACDisplayBrightness;
        private ComboBox comboBoxPSACCPUSpeed;
        private ComboBox comboBoxPSDCDisplayBrightness;
        private ComboBox comboBoxPSDCCPUSpeed;
        private Label label3;
        private PictureBox pictureBox1;
        private ComboBox comboBoxPSDCIdleSystemStandby;
        private ComboBox comboBoxPSDCIdleDisk;
        private ComboBox comboBoxPSDCIdleDisplay;
        private ComboBox comboBoxPSDCLowerBrightnessLevel;
        private ComboBox comboBoxPSDCIdleDisplayBrightness;
        private ComboBox comboBoxPSACIdleSystemHibernation;
        private ComboBox comboBoxPSACIdleSystemStandby;
        private ComboBox comboBoxPSACIdleDisk;
        private ComboBox comboBoxPSACIdleDisplay;
        private ComboBox comboBoxPSACLowerBrightnessLevel;
        private ComboBox comboBoxPSACIdleDisplayBrightness;
        private Label label4;
        private Label label28;
        private Label label27;
        private Label label25;
        private Label label19;
        private Label label20;
        private Label label24;
        private ComboBox comboBoxPSDCIdleSystemHibernation;
        private Button buttonPSOK;
        private Button buttonPSCancel;
        //end

        public FormPowerScheme()
        {
            // Only the layout is built here. No combo box gets items, and cbPowerScheme stays
            // null.
            InitializeComponent();
        }

        public FormPowerScheme(ComboBox cb)
        {

            InitializeComponent();

            optionString = new OptionString();

            // default setting

            //when initializing arrays at runtime, use 'Clear' to ensure the arrays to be clean instead of using 'RemoveAt()'
            comboBoxPSACCPUSpeed.Items.Clear();
            comboBoxPSDCCPUSpeed.Items.Clear();
            // Each AC box and its DC twin get the same list, so a stored index means the same
            // option in either column, which the description encoding depends on.
            for (int i = 0; i < OptionString.lenArrayCPUSpeed; i++)
            {
                comboBoxPSACCPUSpeed.Items.Add(OptionString.szArrayCPUSpeed[i]);
                comboBoxPSDCCPUSpeed.Items.Add(OptionString.szArrayCPUSpeed[i]);
            }

            comboBoxPSACDisplayBrightness.Items.Clear();
            comboBoxPSDCDisplayBrightness.Items.Clear();
            for (int i = 0; i < OptionString.lenArrayBrightness; i++)
            {
                comboBoxPSACDisplayBrightness.Items.Add(OptionString.szArrayBrightness[i]);
                comboBoxPSDCDisplayBrightness.Items.Add(OptionString.szArrayBrightness[i]);
            }

            comboBoxPSACIdleDisplayBrightness.Items.Clear();
            comboBoxPSDCIdleDisplayBrightness.Items.Clear();
            for (int i = 0; i < OptionString.lenArrayIdleBrightness; i++)
            {
                comboBoxPSACIdleDisplayBrightness.Items.Add(OptionString.szArrayIdleBrightness[i]);
                comboBoxPSDCIdleDisplayBrightness.Items.Add(OptionString.szArrayIdleBrightness[i]);
            }

            comboBoxPSACLowerBrightnessLevel.Items.Clear();
            comboBoxPSDCLowerBrightnessLevel.Items.Clear();
            // The lower-level boxes take the full brightness list, not the idle-brightness list,
            // so their indexes match the display brightness boxes.
            for (int i = 0; i < OptionString.lenArrayBrightness; i++)
            {
                comboBoxPSACLowerBrightnessLevel.Items.Add(OptionString.szArrayBrightness[i]);
                comboBoxPSDCLowerBrightnessLevel.Items.Add(OptionString.szArrayBrightness[i]);
            }

            comboBoxPSACIdleDisplay.Items.Clear();
            comboBoxPSDCIdleDisplay.Items.Clear();
            for (int i = 0; i < OptionString.lenArrayIdleDisplay; i++)
            {
                comboBoxPSACIdleDisplay.Items.Add(OptionString.szArrayIdleDisplay[i]);
                comboBoxPSDCIdleDisplay.Items.Add(OptionString.szArrayIdleDisplay[i]);
            }

            comboBoxPSACIdleDisk.Items.Clear();
            comboBoxPSDCIdleDisk.Items.Clear();
            for (int i = 0; i < OptionString.lenArrayIdleDisk; i++)
            {
                comboBoxPSACIdleDisk.Items.Add(OptionString.szArrayIdleDisk[i]);
                comboBoxPSDCIdleDisk.Items.Add(OptionString.szArrayIdleDisk[i]);
            }

            comboBoxPSACIdleSystemStandby.Items.Clear();
            comboBoxPSDCIdleSystemStandby.Items.Clear();
            for (int i = 0; i < OptionString.lenArrayIdleSystemStandby; i++)
            {
                comboBoxPSACIdleSystemStandby.Items.Add(OptionString.szArrayIdleSystemStandby[i]);
                comboBoxPSDCIdleSystemStandby.Items.Add(OptionString.szArrayIdleSystemStandby[i]);
            }

            comboBoxPSACIdleSystemHibernation.Items.Clear();
            comboBoxPSDCIdleSystemHibernation.Items.Clear();
            for (int i = 0; i < OptionString.lenArrayIdleSystemHibernation; i++)
            {
                comboBoxPSACIdleSystemHibernation.Items.Add(OptionString.szArrayIdleSystemHibernation[i]);
                comboBoxPSDCIdleSystemHibernation.Items.Add(OptionString.szArrayIdleSystemHibernation[i]);
            }



            // The caller's combo box is kept by reference, so later inserts and removals show up
            // directly in the main form.
            cbPowerScheme = cb;

        }

        /// <summary>
        /// Add new power scheme entry in combo box and also selecte it
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="des"></param>
        /// <param name="num"></param>
        private void AddPowerScheme(uint id, string name, string des, uint num)
        {
            // The chained assignment sets both the stored profile count and the local to num + 1;
            // for example, num 3 gives a four-entry buffer.
            uint newNumPwSchemes = Properties.Settings.Default.uiNumProfile = num + 1;
            FormMain.PowerScheme[] psBufferOld;

            // FormMain keeps two static buffers and reads whichever is non-null. This method
            // builds a new array and then swaps which slot holds it.
            if (FormMain.psBuffer1 != null)
                psBufferOld = FormMain.psBuffer1;
            else
                psBufferOld = FormMain.psBuffer2;

            // PowerScheme is indexed and assigned field by field without new, so each element
            // starts with default field values until copied into.
            FormMain.PowerScheme[] psBufferNew = new FormMain.PowerScheme[newNumPwSchemes];

            // The new scheme takes slot 0 and older entries shift up by one; for example, [A,B,C]
            // with num 3 becomes [New,A,B,C], matching the Insert at index 0 below.
            psBufferNew[0].ID = id;
            psBufferNew[0].name = name;
            psBufferNew[0].des = des;
            psBufferNew[0].editable = true;  // always true, because user created new scheme

            // Exactly num entries are copied from the old buffer, so num must not exceed its
            // length; buttonPSOK_Click passes the stored profile count.
            for (int i = 0; i < num; i++)
            {
                psBufferNew[i + 1].ID = psBufferOld[i].ID;
                psBufferNew[i + 1].name = psBufferOld[i].name;
                psBufferNew[i + 1].des = psBufferOld[i].des;
                psBufferNew[i + 1].editable = psBufferOld[i].editable;
            }


            // Assign psBufferNew to psBufferOld and free psBufferOld
            if (FormMain.psBuffer1 != null)
            {
                // The new array goes into the slot that was empty and the old slot is cleared, so
                // the non-null check used everywhere now finds the new buffer.
                FormMain.psBuffer2 = psBufferNew;
                FormMain.psBuffer1 = null;
                psBufferOld = null;
            }
            else
            {
                FormMain.psBuffer1 = psBufferNew;
                FormMain.psBuffer2 = null;
                psBufferOld = null;
            }


            // Inserting at index 0 keeps combo box positions aligned with buffer slots after the
            // shift above.
            cbPowerScheme.Items.Insert(0, psBufferNew[0].name);  // insert new power scheme entry in combo box
            cbPowerScheme.SelectedIndex = 0;
            GC.Collect();
        }

        /// <summary>
        /// set showing text to create power scheme or edit power scheme
        /// </summary>
        /// <param name="scheme">Number of power scheme</param>
        /// <param name="createNew">When set false, editting new power scheme</param>
        public void InitFormControls(int scheme, bool createNew)
        {
            // The scheme number is stored first and then overwritten with -1 in create mode, which
            // buttonPSOK_Click reads as "add new".
            nScheme = scheme;

            if (createNew == true)
            {
                nScheme = -1;
                labelSchemeSettings.Text = "Enter new scheme settings";

                comboBoxPSACCPUSpeed.SelectedIndex = 1;   // default optimal CPU speed
                comboBoxPSDCCPUSpeed.SelectedIndex = 2;

                comboBoxPSACDisplayBrightness.SelectedIndex = 7;   // default 100% brightness
                comboBoxPSDCDisplayBrightness.SelectedIndex = 7;

                // Setting this index runs the idle-brightness handler, which enables or disables
                // the lower-level box. The explicit -1 set afterwards then decides its selection.
                comboBoxPSACIdleDisplayBrightness.SelectedIndex = 10;  // default never dim
                comboBoxPSDCIdleDisplayBrightness.SelectedIndex = 10;

                comboBoxPSACLowerBrightnessLevel.SelectedIndex = -1;  // default N/A
                comboBoxPSDCLowerBrightnessLevel.SelectedIndex = -1;

                comboBoxPSACIdleDisplay.SelectedIndex = 7;   // default 4 hr
                comboBoxPSDCIdleDisplay.SelectedIndex = 3;  // default 5 mins

                comboBoxPSACIdleDisk.SelectedIndex = 4;  // default 30 mins
                comboBoxPSDCIdleDisk.SelectedIndex = 0;  // default 30s

                // Setting standby rebuilds the hibernation list to start after the standby entry,
                // so the hibernation indexes below refer to the rebuilt list.
                comboBoxPSACIdleSystemStandby.SelectedIndex = 15;  // default never
                comboBoxPSDCIdleSystemStandby.SelectedIndex = 3;  // default 5 mins

                comboBoxPSACIdleSystemHibernation.SelectedIndex = 16;  // default never
                // Since AC standby index 15 exists, the standby list has at least 16 entries and 3
                // is not the last. The DC list therefore starts at entry 4, and index 12 picks
                // szArrayIdleSystemHibernation[16].
                comboBoxPSDCIdleSystemHibernation.SelectedIndex = 12;  // default 24 hr
            }
            else
            {
                //sets dialog with current scheme settings
                labelSchemeSettings.Text = "Edit scheme settings";
                // This is the same active-buffer choice as in AddPowerScheme: psBuffer1 if set,
                // otherwise psBuffer2.
                FormMain.PowerScheme[] psBuffer;

                if (FormMain.psBuffer1 != null)
                    psBuffer = FormMain.psBuffer1;
                else
                    psBuffer = FormMain.psBuffer2;

                // Assigning Text raises TextChanged, which enables OK when the name differs from
                // the box's current text.
                textBoxPSSchemeName.Text = psBuffer[scheme].name;
                // The description holds one character per combo index: positions 0 to 7 are AC and
                // 9 to 16 are DC, so it must be at least 17 characters long.
                char[] desPtr = psBuffer[scheme].des.ToCharArray();
                comboBoxPSACCPUSpeed.SelectedIndex = StringToIndexMap(desPtr[0]);          // see string description
                comboBoxPSDCCPUSpeed.SelectedIndex = StringToIndexMap(desPtr[9]);

                comboBoxPSACDisplayBrightness.SelectedIndex = StringToIndexMap(desPtr[1]); // see string description
                comboBoxPSDCDisplayBrightness.SelectedIndex = StringToIndexMap(desPtr[10]);

                // Idle brightness is set before the lower level, and standby before hibernation,
                // so each handler's reset runs first and the stored value is applied afterwards.
                comboBoxPSACIdleDisplayBrightness.SelectedIndex = StringToIndexMap(desPtr[2]); // see string description
                comboBoxPSDCIdleDisplayBrightness.SelectedIndex = StringToIndexMap(desPtr[11]);

                comboBoxPSACLowerBrightnessLevel.SelectedIndex = StringToIndexMap(desPtr[3]); // see string description
                comboBoxPSDCLowerBrightnessLevel.SelectedIndex = StringToIndexMap(desPtr[12]);

                comboBoxPSACIdleDisplay.SelectedIndex = StringToIndexMap(desPtr[4]); // see string description
                comboBoxPSDCIdleDisplay.SelectedIndex = StringToIndexMap(desPtr[13]);

                comboBoxPSACIdleDisk.SelectedIndex = StringToIndexMap(desPtr[5]); // see string description
                comboBoxPSDCIdleDisk.SelectedIndex = StringToIndexMap(desPtr[14]);

                comboBoxPSACIdleSystemStandby.SelectedIndex = StringToIndexMap(desPtr[6]); // see string description
                comboBoxPSDCIdleSystemStandby.SelectedIndex = StringToIndexMap(desPtr[15]);

                comboBoxPSACIdleSystemHibernation.SelectedIndex = StringToIndexMap(desPtr[7]); // see string description
                comboBoxPSDCIdleSystemHibernation.SelectedIndex = StringToIndexMap(desPtr[16]);


                desPtr = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Locate form the main form position
        /// </summary>
        private void LocateWindow() 
        {
            // The dialog opens at the main form's saved position, read from the settings.
            this.Location = new System.Drawing.Point(Properties.Settings.Default.nFormMainLocationX, Properties.Settings.Default.nFormMainLocationY);
        }

        /// <summary>
        /// Called after form constructor and before showing the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPowerScheme_Load(object sender, EventArgs e)
        {
            LocateWindow();
        }

        /// <summary>
        /// Called while form close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPowerScheme_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, whether through OK, Cancel or the window frame.
            Properties.Settings.Default.isFromPowerSchemeCreated = false;   // cancel visiting log
        }

        /// <summary>
        /// Return a integer parameter according to a char parameter 
        /// </summary>
        /// <param name="ch">Char parameter from 'N' to 'G'</param>
        /// <returns>Integer parameter from -1 to 16</returns>
        private int StringToIndexMap(char ch)
        {
            // Maps one description character to a combo index: 'N' gives -1 (no selection), digits
            // give 0 to 9, and 'A' to 'G' give 10 to 16; for example, 'C' gives 12. Any other
            // character shows a message and returns -1.
            int return_val = -1;

            switch (ch)
            {
                case 'N': return_val = -1; break;
                case '0': return_val = 0; break;
                case '1': return_val = 1; break;
                case '2': return_val = 2; break;
                case '3': return_val = 3; break;
                case '4': return_val = 4; break;
                case '5': return_val = 5; break;
                case '6': return_val = 6; break;
                case '7': return_val = 7; break;
                case '8': return_val = 8; break;
                case '9': return_val = 9; break;
                case 'A': return_val = 10; break;
                case 'B': return_val = 11; break;
                case 'C': return_val = 12; break;
                case 'D': return_val = 13; break;
                case 'E': return_val = 14; break;
                case 'F': return_val = 15; break;
                case 'G': return_val = 16; break;
                default: MessageBox.Show("StringToIndexMap - should never enter here"); break;
            }

            return return_val;
        }

        /// <summary>
        /// Return a string parameter according to an integer parameter
        /// </summary>
        /// <param name="sel">Integer parameter from -1 to 16</param>
        /// <returns>String parameter from 'N' to 'G'</returns>
        private string IndexToStringMap(int sel)
        {
            // This is the inverse of StringToIndexMap; for example, 12 gives "C". An index outside
            // -1 to 16 shows a message and returns an empty string, so later characters of the
            // description shift left.
            string return_val = "";

            if (sel >= 0 && sel <= 9)
                return_val = sel.ToString();
            else
            {
                switch (sel)
                {
                    case -1: return_val = "N"; break;
                    case 10: return_val = "A"; break;
                    case 11: return_val = "B"; break;
                    case 12: return_val = "C"; break;
                    case 13: return_val = "D"; break;
                    case 14: return_val = "E"; break;
                    case 15: return_val = "F"; break;
                    case 16: return_val = "G"; break;
                    default: MessageBox.Show("IndexToStringMap - should never enter here"); break;
                }
            }

            return return_val;
        }


        private void textBoxPSSchemeName_TextChanged(object sender, EventArgs e)
        {
            // OK starts disabled in the designer and is enabled only by a change to the name text.
            buttonPSOK.Enabled = true;    // after user type something in text box, enable to press "OK"
        }

        /// <summary>
        /// Refresh available selction for system hibernation idle time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxPSACIdleSystemStandby_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hibernation list is rebuilt to offer only entries after the chosen standby time;
            // for example, standby 3 lists entries from 4 on. When standby is its last entry, or
            // has no selection (-1 + 1 = 0), the full list is used.
            int iSel = comboBoxPSACIdleSystemStandby.SelectedIndex;
            int iStart = iSel + 1; 
            
            if (iSel == OptionString.lenArrayIdleSystemStandby-1)
                iStart = 0;

            comboBoxPSACIdleSystemHibernation.Items.Clear();
            for (int i = iStart; i < OptionString.lenArrayIdleSystemHibernation; i++)
            {
                comboBoxPSACIdleSystemHibernation.Items.Add(OptionString.szArrayIdleSystemHibernation[i]);
            }
            // The hibernation choice resets to the first offered entry, so any earlier selection
            // is lost whenever standby changes.
            comboBoxPSACIdleSystemHibernation.SelectedIndex = 0;
        }

        /// <summary>
        /// This is the battery-side twin of the AC standby handler, with the same list rebuild and
        /// the same reset.
        /// </summary>
        private void comboBoxPSDCIdleSystemStandby_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSel = comboBoxPSDCIdleSystemStandby.SelectedIndex;
            int iStart = iSel + 1;

            if (iSel == OptionString.lenArrayIdleSystemStandby-1)
                iStart = 0;

            comboBoxPSDCIdleSystemHibernation.Items.Clear();
            for (int i = iStart; i < OptionString.lenArrayIdleSystemHibernation; i++)
            {
                comboBoxPSDCIdleSystemHibernation.Items.Add(OptionString.szArrayIdleSystemHibernation[i]);
            }
            comboBoxPSDCIdleSystemHibernation.SelectedIndex = 0;
        }

        private void comboBoxPSACIdleDisplayBrightness_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSel = comboBoxPSACIdleDisplayBrightness.SelectedIndex;

            // When the idle-brightness box shows its last entry, the lower-level box is disabled
            // and set to -1, which encodes as 'N'. Any other entry enables it with index 5
            // preselected.
            if (iSel == OptionString.lenArrayIdleBrightness - 1)  // when lower brightness panel in "do nothing", then disable the control box
            {
                comboBoxPSACLowerBrightnessLevel.Enabled = false;
                comboBoxPSACLowerBrightnessLevel.SelectedIndex = -1;
            }
            else
            {
                comboBoxPSACLowerBrightnessLevel.Enabled = true;
                comboBoxPSACLowerBrightnessLevel.SelectedIndex = 5;
            }
        }

        /// <summary>
        /// This is the battery-side twin of the AC idle-brightness handler.
        /// </summary>
        private void comboBoxPSDCIdleDisplayBrightness_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSel = comboBoxPSDCIdleDisplayBrightness.SelectedIndex;

            if (iSel == OptionString.lenArrayIdleBrightness - 1)  // when lower brightness panel in "do nothing", then disable the control box
            {
                comboBoxPSDCLowerBrightnessLevel.Enabled = false;
                comboBoxPSDCLowerBrightnessLevel.SelectedIndex = -1;
            }
            else
            {
                comboBoxPSDCLowerBrightnessLevel.Enabled = true;
                comboBoxPSDCLowerBrightnessLevel.SelectedIndex = 5;
            }
        }

        /// <summary>
        /// Store the scheme in the library, a new one or the edited one in place of the old one, and close this dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private unsafe void buttonPSOK_Click(object sender, EventArgs e)
        {
            // see string description: 0-7 AC, 9-16 DC, 8, 17 and 18 unused
            ComboBox[] settings = {
                comboBoxPSACCPUSpeed, comboBoxPSACDisplayBrightness, comboBoxPSACIdleDisplayBrightness,
                comboBoxPSACLowerBrightnessLevel, comboBoxPSACIdleDisplay, comboBoxPSACIdleDisk,
                comboBoxPSACIdleSystemStandby, comboBoxPSACIdleSystemHibernation, null,
                comboBoxPSDCCPUSpeed, comboBoxPSDCDisplayBrightness, comboBoxPSDCIdleDisplayBrightness,
                comboBoxPSDCLowerBrightnessLevel, comboBoxPSDCIdleDisplay, comboBoxPSDCIdleDisk,
                comboBoxPSDCIdleSystemStandby, comboBoxPSDCIdleSystemHibernation, null, null };
            // The array layout fixes the description positions: null slots and unselected boxes
            // both give -1, encoded as 'N'. With every index in -1 to 16, the description is 19
            // characters long.
            int[] sel = new int[settings.Length];
            string name = textBoxPSSchemeName.Text;
            string des = "";
            uint id;
            bool result;

            for (int i = 0; i < settings.Length; i++)
            {
                sel[i] = (settings[i] == null) ? -1 : settings[i].SelectedIndex;
                // The description string is built here; for example, AC CPU index 1 followed by
                // brightness index 7 starts it with "17".
                des += IndexToStringMap(sel[i]);
            }

            // Pinning keeps the string and array buffers from moving while native code reads them.
            // Sizes are passed in bytes, two per UTF-16 char; for example, the name "Eco" is
            // passed with size 6.
            fixed (char* ptrName = name, ptrDes = des)
            fixed (int* ptrSel = sel)
            {
                // The library writes the ID of the created scheme into id.
                result = SusiNewPowerScheme(ptrName, name.Length * 2, ptrDes, des.Length * 2, ptrSel, ptrSel, &id);
            }
            // On failure nothing in FormMain or the combo box has changed, and the dialog stays
            // open.
            if (false == result)
            {
                MessageBox.Show("SusiNewPowerScheme failed");
                return;
            }

            if (nScheme == -1)
            {
                // The current profile count is passed as num; AddPowerScheme stores num + 1 back
                // into the setting.
                AddPowerScheme(id, name, des, Properties.Settings.Default.uiNumProfile);
            }
            else
            {
                // the library cannot change a scheme: the edited one replaces the old one
                FormMain.PowerScheme[] psBuffer = (FormMain.psBuffer1 != null) ? FormMain.psBuffer1 : FormMain.psBuffer2;

                // The old scheme is deleted only after the new one was created. If deletion fails,
                // the buffer and list keep the old entry and the dialog stays open.
                if (false == FormMain.SusiDeletePowerSchemeByID(psBuffer[nScheme].ID))
                {
                    MessageBox.Show("SusiDeletePowerSchemeByID failed");
                    return;
                }
                // The slot is updated in place, so its index and editable flag are kept while the
                // ID changes to the new one.
                psBuffer[nScheme].ID = id;
                psBuffer[nScheme].name = name;
                psBuffer[nScheme].des = des;

                // Removing and reinserting at the same index replaces the shown name without
                // moving any other entry out of step with the buffer.
                cbPowerScheme.Items.RemoveAt(nScheme);
                cbPowerScheme.Items.Insert(nScheme, name);
                cbPowerScheme.SelectedIndex = nScheme;
            }
            this.Close();
        }

        /// <summary>
        /// Close this dialog and do nothing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPSCancel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which clears the settings flag just as OK does.
            this.Close();
        }

        /// <summary>
        /// This code was generated by .NET
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls. Both lower-brightness boxes and OK start disabled, and
        /// this is where every event handler in this form is attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxPSSchemeName = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.comboBoxPSDCIdleSystemHibernation = new System.Windows.Forms.ComboBox();
            this.comboBoxPSDCIdleSystemStandby = new System.Windows.Forms.ComboBox();
            this.comboBoxPSDCIdleDisk = new System.Windows.Forms.ComboBox();
            this.comboBoxPSDCIdleDisplay = new System.Windows.Forms.ComboBox();
            this.comboBoxPSDCLowerBrightnessLevel = new System.Windows.Forms.ComboBox();
            this.comboBoxPSDCIdleDisplayBrightness = new System.Windows.Forms.ComboBox();
            this.comboBoxPSDCDisplayBrightness = new System.Windows.Forms.ComboBox();
            this.comboBoxPSDCCPUSpeed = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.comboBoxPSACIdleSystemHibernation = new System.Windows.Forms.ComboBox();
            this.comboBoxPSACIdleSystemStandby = new System.Windows.Forms.ComboBox();
            this.comboBoxPSACIdleDisk = new System.Windows.Forms.ComboBox();
            this.comboBoxPSACIdleDisplay = new System.Windows.Forms.ComboBox();
            this.comboBoxPSACLowerBrightnessLevel = new System.Windows.Forms.ComboBox();
            this.comboBoxPSACIdleDisplayBrightness = new System.Windows.Forms.ComboBox();
            this.comboBoxPSACDisplayBrightness = new System.Windows.Forms.ComboBox();
            this.comboBoxPSACCPUSpeed = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelSchemeSettings = new System.Windows.Forms.Label();
            this.buttonPSOK = new System.Windows.Forms.Button();
            this.buttonPSCancel = new System.Windows.Forms.Button();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(24, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "Scheme name:";
            // 
            // textBoxPSSchemeName
            // 
            this.textBoxPSSchemeName.Location = new System.Drawing.Point(140, 54);
            this.textBoxPSSchemeName.Name = "textBoxPSSchemeName";
            this.textBoxPSSchemeName.Size = new System.Drawing.Size(235, 22);
            this.textBoxPSSchemeName.TabIndex = 0;
            this.textBoxPSSchemeName.TextChanged += new System.EventHandler(this.textBoxPSSchemeName_TextChanged);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel10.Controls.Add(this.comboBoxPSDCIdleSystemHibernation);
            this.panel10.Controls.Add(this.comboBoxPSDCIdleSystemStandby);
            this.panel10.Controls.Add(this.comboBoxPSDCIdleDisk);
            this.panel10.Controls.Add(this.comboBoxPSDCIdleDisplay);
            this.panel10.Controls.Add(this.comboBoxPSDCLowerBrightnessLevel);
            this.panel10.Controls.Add(this.comboBoxPSDCIdleDisplayBrightness);
            this.panel10.Controls.Add(this.comboBoxPSDCDisplayBrightness);
            this.panel10.Controls.Add(this.comboBoxPSDCCPUSpeed);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Location = new System.Drawing.Point(347, 87);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(182, 269);
            this.panel10.TabIndex = 15;
            // 
            // comboBoxPSDCIdleSystemHibernation
            // 
            this.comboBoxPSDCIdleSystemHibernation.DropDownHeight = 250;
            this.comboBoxPSDCIdleSystemHibernation.FormattingEnabled = true;
            this.comboBoxPSDCIdleSystemHibernation.IntegralHeight = false;
            this.comboBoxPSDCIdleSystemHibernation.ItemHeight = 12;
            this.comboBoxPSDCIdleSystemHibernation.Location = new System.Drawing.Point(15, 235);
            this.comboBoxPSDCIdleSystemHibernation.Name = "comboBoxPSDCIdleSystemHibernation";
            this.comboBoxPSDCIdleSystemHibernation.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSDCIdleSystemHibernation.TabIndex = 16;
            // 
            // comboBoxPSDCIdleSystemStandby
            // 
            this.comboBoxPSDCIdleSystemStandby.DropDownHeight = 250;
            this.comboBoxPSDCIdleSystemStandby.FormattingEnabled = true;
            this.comboBoxPSDCIdleSystemStandby.IntegralHeight = false;
            this.comboBoxPSDCIdleSystemStandby.ItemHeight = 12;
            this.comboBoxPSDCIdleSystemStandby.Location = new System.Drawing.Point(15, 210);
            this.comboBoxPSDCIdleSystemStandby.Name = "comboBoxPSDCIdleSystemStandby";
            this.comboBoxPSDCIdleSystemStandby.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSDCIdleSystemStandby.TabIndex = 15;
            this.comboBoxPSDCIdleSystemStandby.SelectedIndexChanged += new System.EventHandler(this.comboBoxPSDCIdleSystemStandby_SelectedIndexChanged);
            // 
            // comboBoxPSDCIdleDisk
            // 
            this.comboBoxPSDCIdleDisk.DropDownHeight = 250;
            this.comboBoxPSDCIdleDisk.FormattingEnabled = true;
            this.comboBoxPSDCIdleDisk.IntegralHeight = false;
            this.comboBoxPSDCIdleDisk.ItemHeight = 12;
            this.comboBoxPSDCIdleDisk.Location = new System.Drawing.Point(15, 185);
            this.comboBoxPSDCIdleDisk.Name = "comboBoxPSDCIdleDisk";
            this.comboBoxPSDCIdleDisk.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSDCIdleDisk.TabIndex = 14;
            // 
            // comboBoxPSDCIdleDisplay
            // 
            this.comboBoxPSDCIdleDisplay.DropDownHeight = 250;
            this.comboBoxPSDCIdleDisplay.FormattingEnabled = true;
            this.comboBoxPSDCIdleDisplay.IntegralHeight = false;
            this.comboBoxPSDCIdleDisplay.ItemHeight = 12;
            this.comboBoxPSDCIdleDisplay.Location = new System.Drawing.Point(15, 160);
            this.comboBoxPSDCIdleDisplay.Name = "comboBoxPSDCIdleDisplay";
            this.comboBoxPSDCIdleDisplay.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSDCIdleDisplay.TabIndex = 13;
            // 
            // comboBoxPSDCLowerBrightnessLevel
            // 
            this.comboBoxPSDCLowerBrightnessLevel.DropDownHeight = 250;
            this.comboBoxPSDCLowerBrightnessLevel.Enabled = false;
            this.comboBoxPSDCLowerBrightnessLevel.FormattingEnabled = true;
            this.comboBoxPSDCLowerBrightnessLevel.IntegralHeight = false;
            this.comboBoxPSDCLowerBrightnessLevel.ItemHeight = 12;
            this.comboBoxPSDCLowerBrightnessLevel.Location = new System.Drawing.Point(15, 135);
            this.comboBoxPSDCLowerBrightnessLevel.Name = "comboBoxPSDCLowerBrightnessLevel";
            this.comboBoxPSDCLowerBrightnessLevel.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSDCLowerBrightnessLevel.TabIndex = 12;
            // 
            // comboBoxPSDCIdleDisplayBrightness
            // 
            this.comboBoxPSDCIdleDisplayBrightness.DropDownHeight = 250;
            this.comboBoxPSDCIdleDisplayBrightness.FormattingEnabled = true;
            this.comboBoxPSDCIdleDisplayBrightness.IntegralHeight = false;
            this.comboBoxPSDCIdleDisplayBrightness.ItemHeight = 12;
            this.comboBoxPSDCIdleDisplayBrightness.Location = new System.Drawing.Point(15, 110);
            this.comboBoxPSDCIdleDisplayBrightness.Name = "comboBoxPSDCIdleDisplayBrightness";
            this.comboBoxPSDCIdleDisplayBrightness.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSDCIdleDisplayBrightness.TabIndex = 11;
            this.comboBoxPSDCIdleDisplayBrightness.SelectedIndexChanged += new System.EventHandler(this.comboBoxPSDCIdleDisplayBrightness_SelectedIndexChanged);
            // 
            // comboBoxPSDCDisplayBrightness
            // 
            this.comboBoxPSDCDisplayBrightness.DropDownHeight = 250;
            this.comboBoxPSDCDisplayBrightness.FormattingEnabled = true;
            this.comboBoxPSDCDisplayBrightness.IntegralHeight = false;
            this.comboBoxPSDCDisplayBrightness.ItemHeight = 12;
            this.comboBoxPSDCDisplayBrightness.Location = new System.Drawing.Point(15, 57);
            this.comboBoxPSDCDisplayBrightness.Name = "comboBoxPSDCDisplayBrightness";
            this.comboBoxPSDCDisplayBrightness.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSDCDisplayBrightness.TabIndex = 10;
            // 
            // comboBoxPSDCCPUSpeed
            // 
            this.comboBoxPSDCCPUSpeed.DropDownHeight = 250;
            this.comboBoxPSDCCPUSpeed.FormattingEnabled = true;
            this.comboBoxPSDCCPUSpeed.IntegralHeight = false;
            this.comboBoxPSDCCPUSpeed.ItemHeight = 12;
            this.comboBoxPSDCCPUSpeed.Location = new System.Drawing.Point(15, 31);
            this.comboBoxPSDCCPUSpeed.Name = "comboBoxPSDCCPUSpeed";
            this.comboBoxPSDCCPUSpeed.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSDCCPUSpeed.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(50, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Battery power";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel9.Controls.Add(this.comboBoxPSACIdleSystemHibernation);
            this.panel9.Controls.Add(this.comboBoxPSACIdleSystemStandby);
            this.panel9.Controls.Add(this.comboBoxPSACIdleDisk);
            this.panel9.Controls.Add(this.comboBoxPSACIdleDisplay);
            this.panel9.Controls.Add(this.comboBoxPSACLowerBrightnessLevel);
            this.panel9.Controls.Add(this.comboBoxPSACIdleDisplayBrightness);
            this.panel9.Controls.Add(this.comboBoxPSACDisplayBrightness);
            this.panel9.Controls.Add(this.comboBoxPSACCPUSpeed);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Location = new System.Drawing.Point(159, 87);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(182, 269);
            this.panel9.TabIndex = 14;
            // 
            // comboBoxPSACIdleSystemHibernation
            // 
            this.comboBoxPSACIdleSystemHibernation.DropDownHeight = 250;
            this.comboBoxPSACIdleSystemHibernation.FormattingEnabled = true;
            this.comboBoxPSACIdleSystemHibernation.IntegralHeight = false;
            this.comboBoxPSACIdleSystemHibernation.ItemHeight = 12;
            this.comboBoxPSACIdleSystemHibernation.Location = new System.Drawing.Point(15, 235);
            this.comboBoxPSACIdleSystemHibernation.Name = "comboBoxPSACIdleSystemHibernation";
            this.comboBoxPSACIdleSystemHibernation.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSACIdleSystemHibernation.TabIndex = 9;
            // 
            // comboBoxPSACIdleSystemStandby
            // 
            this.comboBoxPSACIdleSystemStandby.DropDownHeight = 250;
            this.comboBoxPSACIdleSystemStandby.FormattingEnabled = true;
            this.comboBoxPSACIdleSystemStandby.IntegralHeight = false;
            this.comboBoxPSACIdleSystemStandby.ItemHeight = 12;
            this.comboBoxPSACIdleSystemStandby.Location = new System.Drawing.Point(15, 210);
            this.comboBoxPSACIdleSystemStandby.Name = "comboBoxPSACIdleSystemStandby";
            this.comboBoxPSACIdleSystemStandby.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSACIdleSystemStandby.TabIndex = 8;
            this.comboBoxPSACIdleSystemStandby.SelectedIndexChanged += new System.EventHandler(this.comboBoxPSACIdleSystemStandby_SelectedIndexChanged);
            // 
            // comboBoxPSACIdleDisk
            // 
            this.comboBoxPSACIdleDisk.DropDownHeight = 250;
            this.comboBoxPSACIdleDisk.FormattingEnabled = true;
            this.comboBoxPSACIdleDisk.IntegralHeight = false;
            this.comboBoxPSACIdleDisk.ItemHeight = 12;
            this.comboBoxPSACIdleDisk.Location = new System.Drawing.Point(15, 185);
            this.comboBoxPSACIdleDisk.Name = "comboBoxPSACIdleDisk";
            this.comboBoxPSACIdleDisk.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSACIdleDisk.TabIndex = 7;
            // 
            // comboBoxPSACIdleDisplay
            // 
            this.comboBoxPSACIdleDisplay.DropDownHeight = 250;
            this.comboBoxPSACIdleDisplay.FormattingEnabled = true;
            this.comboBoxPSACIdleDisplay.IntegralHeight = false;
            this.comboBoxPSACIdleDisplay.ItemHeight = 12;
            this.comboBoxPSACIdleDisplay.Location = new System.Drawing.Point(15, 160);
            this.comboBoxPSACIdleDisplay.Name = "comboBoxPSACIdleDisplay";
            this.comboBoxPSACIdleDisplay.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSACIdleDisplay.TabIndex = 6;
            // 
            // comboBoxPSACLowerBrightnessLevel
            // 
            this.comboBoxPSACLowerBrightnessLevel.DropDownHeight = 250;
            this.comboBoxPSACLowerBrightnessLevel.Enabled = false;
            this.comboBoxPSACLowerBrightnessLevel.FormattingEnabled = true;
            this.comboBoxPSACLowerBrightnessLevel.IntegralHeight = false;
            this.comboBoxPSACLowerBrightnessLevel.ItemHeight = 12;
            this.comboBoxPSACLowerBrightnessLevel.Location = new System.Drawing.Point(15, 135);
            this.comboBoxPSACLowerBrightnessLevel.Name = "comboBoxPSACLowerBrightnessLevel";
            this.comboBoxPSACLowerBrightnessLevel.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSACLowerBrightnessLevel.TabIndex = 5;
            // 
            // comboBoxPSACIdleDisplayBrightness
            // 
            this.comboBoxPSACIdleDisplayBrightness.DropDownHeight = 250;
            this.comboBoxPSACIdleDisplayBrightness.FormattingEnabled = true;
            this.comboBoxPSACIdleDisplayBrightness.IntegralHeight = false;
            this.comboBoxPSACIdleDisplayBrightness.ItemHeight = 12;
            this.comboBoxPSACIdleDisplayBrightness.Location = new System.Drawing.Point(15, 110);
            this.comboBoxPSACIdleDisplayBrightness.Name = "comboBoxPSACIdleDisplayBrightness";
            this.comboBoxPSACIdleDisplayBrightness.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSACIdleDisplayBrightness.TabIndex = 4;
            this.comboBoxPSACIdleDisplayBrightness.SelectedIndexChanged += new System.EventHandler(this.comboBoxPSACIdleDisplayBrightness_SelectedIndexChanged);
            // 
            // comboBoxPSACDisplayBrightness
            // 
            this.comboBoxPSACDisplayBrightness.DropDownHeight = 250;
            this.comboBoxPSACDisplayBrightness.FormattingEnabled = true;
            this.comboBoxPSACDisplayBrightness.IntegralHeight = false;
            this.comboBoxPSACDisplayBrightness.ItemHeight = 12;
            this.comboBoxPSACDisplayBrightness.Location = new System.Drawing.Point(15, 57);
            this.comboBoxPSACDisplayBrightness.Name = "comboBoxPSACDisplayBrightness";
            this.comboBoxPSACDisplayBrightness.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSACDisplayBrightness.TabIndex = 3;
            // 
            // comboBoxPSACCPUSpeed
            // 
            this.comboBoxPSACCPUSpeed.DropDownHeight = 250;
            this.comboBoxPSACCPUSpeed.FormattingEnabled = true;
            this.comboBoxPSACCPUSpeed.IntegralHeight = false;
            this.comboBoxPSACCPUSpeed.ItemHeight = 12;
            this.comboBoxPSACCPUSpeed.Location = new System.Drawing.Point(15, 31);
            this.comboBoxPSACCPUSpeed.Name = "comboBoxPSACCPUSpeed";
            this.comboBoxPSACCPUSpeed.Size = new System.Drawing.Size(152, 20);
            this.comboBoxPSACCPUSpeed.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(60, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "AC power";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Location = new System.Drawing.Point(11, 87);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(142, 269);
            this.panel4.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "Lower to:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(13, 240);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(123, 12);
            this.label28.TabIndex = 11;
            this.label28.Text = "Enter system hibernation:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 215);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(106, 12);
            this.label27.TabIndex = 10;
            this.label27.Text = "Enter system standby:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 189);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 9;
            this.label25.Text = "Disk shutdown:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 163);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "Turn off display:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 113);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(124, 12);
            this.label20.TabIndex = 7;
            this.label20.Text = "Lower display brightness:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label24.Location = new System.Drawing.Point(12, 90);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 12);
            this.label24.TabIndex = 6;
            this.label24.Text = "Idle Timers";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 60);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(93, 12);
            this.label21.TabIndex = 2;
            this.label21.Text = "Display brightness:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 34);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "CPU speed policy:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label23.Location = new System.Drawing.Point(12, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "System settings";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.labelSchemeSettings);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(540, 40);
            this.panel1.TabIndex = 16;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SUSI_Power_Manager.Properties.Resources.Advantech_logo;
            this.pictureBox1.Location = new System.Drawing.Point(400, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(135, 27);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelSchemeSettings
            // 
            this.labelSchemeSettings.AutoSize = true;
            this.labelSchemeSettings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSchemeSettings.ForeColor = System.Drawing.Color.Transparent;
            this.labelSchemeSettings.Location = new System.Drawing.Point(8, 20);
            this.labelSchemeSettings.Name = "labelSchemeSettings";
            this.labelSchemeSettings.Size = new System.Drawing.Size(184, 16);
            this.labelSchemeSettings.TabIndex = 1;
            this.labelSchemeSettings.Text = "Enter new scheme settings";
            // 
            // buttonPSOK
            // 
            this.buttonPSOK.Enabled = false;
            this.buttonPSOK.Location = new System.Drawing.Point(386, 362);
            this.buttonPSOK.Name = "buttonPSOK";
            this.buttonPSOK.Size = new System.Drawing.Size(68, 20);
            this.buttonPSOK.TabIndex = 18;
            this.buttonPSOK.Text = "OK";
            this.buttonPSOK.UseVisualStyleBackColor = true;
            this.buttonPSOK.Click += new System.EventHandler(this.buttonPSOK_Click);
            // 
            // buttonPSCancel
            // 
            this.buttonPSCancel.Location = new System.Drawing.Point(460, 362);
            this.buttonPSCancel.Name = "buttonPSCancel";
            this.buttonPSCancel.Size = new System.Drawing.Size(68, 20);
            this.buttonPSCancel.TabIndex = 19;
            this.buttonPSCancel.Text = "Cancel";
            this.buttonPSCancel.UseVisualStyleBackColor = true;
            this.buttonPSCancel.Click += new System.EventHandler(this.buttonPSCancel_Click);
            // 
            // FormPowerScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(540, 393);
            this.Controls.Add(this.buttonPSCancel);
            this.Controls.Add(this.buttonPSOK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.textBoxPSSchemeName);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPowerScheme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Power Scheme";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPowerScheme_FormClosed);
            this.Load += new System.EventHandler(this.FormPowerScheme_Load);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
