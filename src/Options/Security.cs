/*
 * Options page that edits the PDF security settings held in OptionsStorage.Current: the encryption
 * algorithm, a document password, a permissions password, and the printing, changes, copying and
 * reader settings that go with it. InitializeOptions copies the stored values into the controls
 * while bDoingInit is raised, so the change handlers stay quiet. After that, each handler writes
 * its control's value straight back to storage. The passwords are kept as plain text in four
 * fields and compared pairwise by UpdateIcons. They are saved through GetSecuredString only when
 * UpdateIcons reports that every active pair is valid, and UpdateIcons also enables or disables
 * the OK button on the parent OptionsForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelsaTra.App.Properties;
using SolidFramework.Pdf;
using System.Drawing;

namespace BelsaTra.App.Options
{
    /// <summary>
    /// The UpdateIcons method casts ParentForm to OptionsForm to reach its ButtonOK, so this page
    /// is laid out to sit inside that form.
    /// </summary>
    public class Security : MyUserControl
    {
        /// <summary>
        /// Every handler checks this flag first, so the control assignments made inside
        /// InitializeOptions neither write back to OptionsStorage nor re-run UpdateIcons. It must
        /// be cleared at the end of InitializeOptions, or all later edits would be ignored.
        /// </summary>
        private bool bDoingInit = false;   // stop feedback when inializing controls
        /// <summary>
        /// Plain text of the two document-password boxes, kept in step by their TextChanged
        /// handlers and compared by UpdateIcons. They stay null until a box is edited or a stored
        /// password is loaded.
        /// </summary>
        private string documentPassword1;
        private string documentPassword2;
        /// <summary>
        /// Same pair of fields for the two permissions-password boxes.
        /// </summary>
        private string permissionsPassword1;
        private string permissionsPassword2;

        /// <summary>
        /// Designer component container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PanelSecurity;
        private BlueLabel LabelSecurityDesc;
        private System.Windows.Forms.Label LabelSecurityHeading;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel PanelHeader;
        private System.Windows.Forms.PictureBox PictureBoxIcon;
        private System.Windows.Forms.Label LabelSecurityHeaderMain;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutEncryption;
        private System.Windows.Forms.Label LabelEncryptTitle;
        private System.Windows.Forms.ComboBox ComboBoxEncryptionLevel;
        private System.Windows.Forms.GroupBox GroupBoxDocument;
        private System.Windows.Forms.CheckBox CheckBoxRequireUserPassword;
        private System.Windows.Forms.Label LabelDocPass1;
        private System.Windows.Forms.TextBox TextBoxUserPassword1;
        private System.Windows.Forms.Label LabelDocPass2;
        private System.Windows.Forms.TextBox TextBoxUserPassword2;
        private System.Windows.Forms.GroupBox GroupBoxPermissions;
        private System.Windows.Forms.Label LabelPermPass2;
        private System.Windows.Forms.Label LabelPermPass1;
        private System.Windows.Forms.TextBox TextBoxOwnerPassword2;
        private System.Windows.Forms.CheckBox CheckBoxUseOwnerPassword;
        private System.Windows.Forms.TextBox TextBoxOwnerPassword1;
        private System.Windows.Forms.Panel PanelPassword;
        private System.Windows.Forms.Label LabelPasswordDesc;
        private System.Windows.Forms.PictureBox PictureBoxPassword;
        private System.Windows.Forms.CheckBox CheckBoxEnableReader;
        private System.Windows.Forms.CheckBox CheckBoxEnableCopy;
        private System.Windows.Forms.PictureBox PictureBoxPermPasswordMatch;
        private System.Windows.Forms.Label LabelChangesTitle;
        private System.Windows.Forms.ComboBox ComboBoxChanges;
        private System.Windows.Forms.ComboBox ComboBoxPrinting;
        private System.Windows.Forms.Label LablePrintingTitle;
        private System.Windows.Forms.PictureBox PictureBoxDocPasswordMatch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// InitializeComponent must run first because every later line touches controls it creates.
        /// The icon and the header tile are then set from the project Resources.
        /// </summary>
        public Security()
        {
            this.InitializeComponent();

            this.PictureBoxIcon.Image = Resources.security_32x32;

            this.PanelHeader.BackgroundImage = Resources.options_header_tile_small_20x60;

            // Appends a colon to the localized label text; the constructor runs once per instance,
            // so it is added once.
            this.LabelPermPass1.Text = this.LabelPermPass1.Text + ":";
            // Refresh is overridden below, so this call also loads the stored options into the
            // controls.
            this.Refresh();
        }

        /// <summary>
        /// Every Refresh, whether from the constructor or from the host, repaints and then reads
        /// the stored values back into the controls.
        /// </summary>
        public override void Refresh() {
            base.Refresh();
            this.InitializeOptions();
        }

        /// <summary>
        /// Maps stored enum values to combo indexes, for example RC4_128 to index 2. This mapping
        /// must stay the reverse of the one in the matching SelectedIndexChanged handlers. Any enum
        /// value not listed falls through the default labels to index 0.
        /// </summary>
        private void InitializeOptions()
        {
            this.bDoingInit = true;

            bool bEnableThings = true;
            switch (OptionsStorage.Current.SecurityEncryptionAlgorithm)
            {
                case EncryptionAlgorithm.None:
                default:
                    this.ComboBoxEncryptionLevel.SelectedIndex = 0;

                    // With no encryption, both password groups are disabled and the stored
                    // encrypted-components setting is forced back to AllContents. That write
                    // happens directly, so the bDoingInit guard does not stop it.
                    bEnableThings = false;
                    if (OptionsStorage.Current.SecurityEncryptedComponents != EncryptedComponents.AllContents)
                    {
                        OptionsStorage.Current.SecurityEncryptedComponents = EncryptedComponents.AllContents;
                    }
                    break;

                case EncryptionAlgorithm.RC4_40:
                    this.ComboBoxEncryptionLevel.SelectedIndex = 1;
                    // RC4_40 likewise forces AllContents. RC4_128 and AES_128 leave the stored
                    // component choice as it is.
                    if (OptionsStorage.Current.SecurityEncryptedComponents != EncryptedComponents.AllContents)
                    {
                        OptionsStorage.Current.SecurityEncryptedComponents = EncryptedComponents.AllContents;
                    }
                    break;

                case EncryptionAlgorithm.RC4_128:
                    this.ComboBoxEncryptionLevel.SelectedIndex = 2;
                    break;

                case EncryptionAlgorithm.AES_128:
                    this.ComboBoxEncryptionLevel.SelectedIndex = 3;
                    break;
            }

            // The groups follow the encryption choice, while the controls inside keep the Enabled
            // states set below, which take effect when a group is enabled again.
            this.GroupBoxDocument.Enabled = bEnableThings;
            this.GroupBoxPermissions.Enabled = bEnableThings;

            switch (OptionsStorage.Current.SecurityPrintingAllowed)
            {
                case RestrictedPrinting.NotAllowed:
                default:
                    this.ComboBoxPrinting.SelectedIndex = 0;
                    break;

                case RestrictedPrinting.LowQualityOnly:
                    this.ComboBoxPrinting.SelectedIndex = 1;
                    break;

                case RestrictedPrinting.AnyQualityAllowed:
                    this.ComboBoxPrinting.SelectedIndex = 2;
                    break;
            }

            switch (OptionsStorage.Current.SecurityChangesAllowed)
            {
                case RestrictedChangesAllowed.NotAllowed:
                default:
                    this.ComboBoxChanges.SelectedIndex = 0;
                    break;

                case RestrictedChangesAllowed.DesginChanges:
                    this.ComboBoxChanges.SelectedIndex = 1;
                    break;

                case RestrictedChangesAllowed.PageLayoutChanges:
                    this.ComboBoxChanges.SelectedIndex = 2;
                    break;

                case RestrictedChangesAllowed.AnnotationFieldChanges:
                    this.ComboBoxChanges.SelectedIndex = 3;
                    break;

                case RestrictedChangesAllowed.AllChangesExceptFileAttachments:
                    this.ComboBoxChanges.SelectedIndex = 4;
                    break;
            }

            this.CheckBoxEnableCopy.Checked = OptionsStorage.Current.SecurityEnableCopying;
            this.CheckBoxEnableReader.Checked = OptionsStorage.Current.SecurityEnableReader;

            // The stored document password is decoded into both boxes and both fields, so
            // UpdateIcons sees a matching pair straight after loading.
            if (OptionsStorage.Current.SecurityUsingDocumentPassword)
            {
                this.CheckBoxRequireUserPassword.Checked = true;
                this.TextBoxUserPassword1.Enabled =
                    this.TextBoxUserPassword2.Enabled = true;

                if (!string.IsNullOrEmpty(OptionsStorage.Current.DocumentPassword))
                {
                    var documentP = BelsaTra.App.Security.GetUnsecuredString(OptionsStorage.Current.DocumentPassword);
                    this.TextBoxUserPassword1.Text = documentP;
                    this.TextBoxUserPassword2.Text = documentP;
                    this.documentPassword1 = documentP;
                    this.documentPassword2 = documentP;
                }
            }
            else
            {
                // With the flag clear, the boxes are emptied and disabled; documentPassword1 and
                // documentPassword2 keep whatever they held.
                this.CheckBoxRequireUserPassword.Checked = false;
                this.TextBoxUserPassword1.Enabled =
                    this.TextBoxUserPassword2.Enabled = false;
                this.TextBoxUserPassword1.Text =
                    this.TextBoxUserPassword2.Text = string.Empty;
            }

            if (OptionsStorage.Current.SecurityUsingPermissionsPassword)
            {
                this.CheckBoxUseOwnerPassword.Checked = true;
                this.TextBoxOwnerPassword1.Enabled =
                    this.TextBoxOwnerPassword2.Enabled = true;

                // Here the check is only for null, so an empty stored value is still passed to
                // GetUnsecuredString and shown.
                if (OptionsStorage.Current.PermissionsPassword != null)
                {
                    var permP = BelsaTra.App.Security.GetUnsecuredString(OptionsStorage.Current.PermissionsPassword);
                    this.TextBoxOwnerPassword1.Text = permP;
                    this.TextBoxOwnerPassword2.Text = permP;
                    this.permissionsPassword1 = permP;
                    this.permissionsPassword2 = permP;
                }

                // The printing, changes, copying and reader controls are editable only while the
                // permissions password is in use.
                this.ComboBoxPrinting.Enabled = true;
                this.ComboBoxChanges.Enabled = true;
                this.CheckBoxEnableCopy.Enabled = true;
                this.CheckBoxEnableReader.Enabled = true;
            }
            else
            {
                this.CheckBoxUseOwnerPassword.Checked = false;
                this.TextBoxOwnerPassword1.Enabled =
                    this.TextBoxOwnerPassword2.Enabled = false;
                this.TextBoxOwnerPassword1.Text =
                    this.TextBoxOwnerPassword2.Text = string.Empty;
                this.ComboBoxPrinting.Enabled = false;
                this.ComboBoxChanges.Enabled = false;
                this.CheckBoxEnableCopy.Enabled = false;
                this.CheckBoxEnableReader.Enabled = false;
            }

            // Runs while bDoingInit is still true, so the icons and the OK button reflect the
            // loaded state before any user edit.
            this.UpdateIcons();

            this.bDoingInit = false;
        }

        /// <summary>
        /// Stores the chosen algorithm; index 0, or any unexpected index, stores None and disables
        /// both groups. Unlike InitializeOptions, it does not touch SecurityEncryptedComponents.
        /// </summary>
        private void ComboBoxEncryptionLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
            {
                bool bEnableThings = true;
                switch (ComboBoxEncryptionLevel.SelectedIndex)
                {
                    case 0:
                    default:
                        OptionsStorage.Current.SecurityEncryptionAlgorithm = EncryptionAlgorithm.None;
                        bEnableThings = false;
                        break;

                    case 1:
                        OptionsStorage.Current.SecurityEncryptionAlgorithm = EncryptionAlgorithm.RC4_40;
                        break;

                    case 2:
                        OptionsStorage.Current.SecurityEncryptionAlgorithm = EncryptionAlgorithm.RC4_128;
                        break;

                    case 3:
                        OptionsStorage.Current.SecurityEncryptionAlgorithm = EncryptionAlgorithm.AES_128;
                        break;
                }
                this.GroupBoxDocument.Enabled = bEnableThings;
                this.GroupBoxPermissions.Enabled = bEnableThings;

                // Needed because switching between None and an algorithm can change whether OK is
                // allowed. For example, AES_128 with neither password flag set disables the
                // button.
                this.UpdateIcons();
            }
        }

        /// <summary>
        /// Stores the flag before touching the text boxes. Setting Text fires their TextChanged
        /// handlers, since bDoingInit is false here; those handlers update documentPassword1 and
        /// documentPassword2 and call UpdateIcons, which must already see the new flag.
        /// </summary>
        private void CheckBoxRequireUserPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
            {
                if (this.CheckBoxRequireUserPassword.Checked)
                {
                    OptionsStorage.Current.SecurityUsingDocumentPassword = true;
                    this.TextBoxUserPassword1.Enabled = 
                        this.TextBoxUserPassword2.Enabled = true;
                    // A stored password is decoded into both boxes; when none is stored, the boxes
                    // keep whatever they already showed.
                    if (OptionsStorage.Current.DocumentPassword != null)
                    {
                        this.TextBoxUserPassword1.Text =
                            this.TextBoxUserPassword2.Text = BelsaTra.App.Security.GetUnsecuredString(OptionsStorage.Current.DocumentPassword);
                    }
                }
                else
                {
                    OptionsStorage.Current.SecurityUsingDocumentPassword = false;
                    this.CheckBoxRequireUserPassword.Checked = false;
                    this.TextBoxUserPassword1.Enabled =
                        this.TextBoxUserPassword2.Enabled = false;
                    // Clearing the text goes through the TextChanged handlers, so both fields
                    // become empty strings as well.
                    this.TextBoxUserPassword1.Text =
                        this.TextBoxUserPassword2.Text = string.Empty;
                }
                this.UpdateIcons();
            }
        }

        /// <summary>
        /// Turning the permissions password on resets printing and changes to NotAllowed, copying
        /// off and reader on. Turning it off resets them to the most permissive choices. Each
        /// assignment that alters a selection or check state fires that control's handler, which
        /// writes the value to OptionsStorage, so these defaults are saved at once.
        /// </summary>
        private void CheckBoxUseOwnerPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
            {
                if (this.CheckBoxUseOwnerPassword.Checked)
                {
                    OptionsStorage.Current.SecurityUsingPermissionsPassword = true;
                    this.TextBoxOwnerPassword1.Enabled =
                        this.TextBoxOwnerPassword2.Enabled = true;
                    if (OptionsStorage.Current.PermissionsPassword != null)
                    {
                        this.TextBoxOwnerPassword1.Text =
                            this.TextBoxOwnerPassword2.Text = BelsaTra.App.Security.GetUnsecuredString(OptionsStorage.Current.PermissionsPassword);
                    }
                    
                    this.ComboBoxPrinting.Enabled = true;
                    // Index 0 stores RestrictedPrinting.NotAllowed through
                    // ComboBoxPrinting_SelectedIndexChanged.
                    this.ComboBoxPrinting.SelectedIndex = 0;  // On
                    this.ComboBoxChanges.Enabled = true;
                    this.ComboBoxChanges.SelectedIndex = 0;   // On
                    this.CheckBoxEnableCopy.Enabled = true;
                    this.CheckBoxEnableCopy.Checked = false;  // Off
                    this.CheckBoxEnableReader.Enabled = true;
                    this.CheckBoxEnableReader.Checked = true; // On
                }
                else
                {
                    OptionsStorage.Current.SecurityUsingPermissionsPassword = false;
                    this.TextBoxOwnerPassword1.Enabled =
                        this.TextBoxOwnerPassword2.Enabled = false;
                    this.TextBoxOwnerPassword1.Text =
                        this.TextBoxOwnerPassword2.Text = string.Empty;
                    
                    this.ComboBoxPrinting.Enabled = false;
                    // Index 2 stores AnyQualityAllowed; index 4 on the changes box stores
                    // AllChangesExceptFileAttachments.
                    this.ComboBoxPrinting.SelectedIndex = 2;  // Max
                    this.ComboBoxChanges.Enabled = false;
                    this.ComboBoxChanges.SelectedIndex = 4;   // Max
                    this.CheckBoxEnableCopy.Enabled = false;
                    this.CheckBoxEnableCopy.Checked = true;   // On
                    this.CheckBoxEnableReader.Enabled = false;
                    this.CheckBoxEnableReader.Checked = true; // On
                }
                this.UpdateIcons();
            }
        }


        /// <summary>
        /// Saved on every check change outside initialization, including the resets made by the
        /// owner-password handler.
        /// </summary>
        private void CheckBoxEnableCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
            {
                OptionsStorage.Current.SecurityEnableCopying = this.CheckBoxEnableCopy.Checked;
            }
        }

        private void CheckBoxEnableReader_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
            {
                OptionsStorage.Current.SecurityEnableReader = this.CheckBoxEnableReader.Checked;
            }
        }

        /// <summary>
        /// Index order follows the designer item order: 0 is NotAllowed, 1 is LowQualityOnly and 2
        /// is AnyQualityAllowed. Any other index, including -1 for no selection, stores NotAllowed.
        /// </summary>
        private void ComboBoxPrinting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
            {
                switch (this.ComboBoxPrinting.SelectedIndex)
                {
                    case 0:
                    default:
                        OptionsStorage.Current.SecurityPrintingAllowed = RestrictedPrinting.NotAllowed;
                        break;

                    case 1:
                        OptionsStorage.Current.SecurityPrintingAllowed = RestrictedPrinting.LowQualityOnly;
                        break;

                    case 2:
                        OptionsStorage.Current.SecurityPrintingAllowed = RestrictedPrinting.AnyQualityAllowed;
                        break;
                }
            }
        }

        /// <summary>
        /// The five indexes map in order to the RestrictedChangesAllowed values listed; -1 or any
        /// other index falls to NotAllowed.
        /// </summary>
        private void ComboBoxChanges_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
            {
                switch (this.ComboBoxChanges.SelectedIndex)
                {
                    case 0:
                    default:
                        OptionsStorage.Current.SecurityChangesAllowed = RestrictedChangesAllowed.NotAllowed;
                        break;

                    case 1:
                        OptionsStorage.Current.SecurityChangesAllowed = RestrictedChangesAllowed.DesginChanges;
                        break;

                    case 2:
                        OptionsStorage.Current.SecurityChangesAllowed = RestrictedChangesAllowed.PageLayoutChanges;
                        break;

                    case 3:
                        OptionsStorage.Current.SecurityChangesAllowed = RestrictedChangesAllowed.AnnotationFieldChanges;
                        break;

                    case 4:
                        OptionsStorage.Current.SecurityChangesAllowed = RestrictedChangesAllowed.AllChangesExceptFileAttachments;
                        break;
                }
            }
        }

        /// <summary>
        /// Checks each password pair whose flag is set and shows a tick or a cross beside it. A
        /// pair fails when its two entries differ or either one is null or empty. Returns true only
        /// if no checked pair fails, and the TextChanged handlers use that result to decide whether
        /// to save. For example, with the document flag on and entries "abc" and "abd", it shows
        /// the cross and returns false.
        /// </summary>
        private bool UpdateIcons()
        {
            var match = true;

            if (OptionsStorage.Current.SecurityUsingDocumentPassword)
            {
                // The old image is disposed before a new one is assigned, because ToBitmap creates
                // a fresh bitmap on each call.
                this.PictureBoxDocPasswordMatch.Image?.Dispose();
                if (this.documentPassword1 != this.documentPassword2 ||
                    string.IsNullOrEmpty(this.documentPassword1) ||
                    string.IsNullOrEmpty(this.documentPassword2))
                {
                    match = false;
                    this.PictureBoxDocPasswordMatch.Image = Resources.canc;
                }
                else
                {
                    this.PictureBoxDocPasswordMatch.Image = Resources.ok.ToBitmap();
                }
                this.PictureBoxDocPasswordMatch.Show();
            }
            else
            {
                this.PictureBoxDocPasswordMatch.Hide();
            }

            if (OptionsStorage.Current.SecurityUsingPermissionsPassword)
            {
                this.PictureBoxPermPasswordMatch.Image?.Dispose();
                if (this.permissionsPassword1 != this.permissionsPassword2 ||
                    string.IsNullOrEmpty(this.permissionsPassword1) ||
                    string.IsNullOrEmpty(this.permissionsPassword2))
                {
                    match = false;
                    this.PictureBoxPermPasswordMatch.Image = Resources.canc;
                }
                else
                {
                    this.PictureBoxPermPasswordMatch.Image = Resources.ok.ToBitmap();
                }
                this.PictureBoxPermPasswordMatch.Show();
            }
            else
            {
                this.PictureBoxPermPasswordMatch.Hide();
            }

            // OK needs more than matching pairs: any encryption other than None with neither
            // password flag set also blocks it. For example, RC4_40 with both flags clear gives
            // match true but PDFValid false.
            bool PDFValid = match;
            if (!(OptionsStorage.Current.SecurityUsingPermissionsPassword ||
                OptionsStorage.Current.SecurityUsingDocumentPassword) &&
                OptionsStorage.Current.SecurityEncryptionAlgorithm != EncryptionAlgorithm.None)
            {
                PDFValid = false;
            }

            // Skipped while the control has no parent form, as during the Refresh called from the
            // constructor.
            if (this.ParentForm  != null)
            {
                (this.ParentForm as OptionsForm).ButtonOK.Enabled = PDFValid;
            }

            // Returns match, not PDFValid, so a matching password is still saved even when OK
            // stays disabled by the encryption rule.
            return match;
        }

        /// <summary>
        /// Each box updates its own field, then saves only if UpdateIcons returns true.
        /// </summary>
        private void TextBoxUserPassword1_TextChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                this.documentPassword1 = this.TextBoxUserPassword1.Text;
                if (this.UpdateIcons())
                {
                    OptionsStorage.Current.DocumentPassword = BelsaTra.App.Security.GetSecuredString(this.documentPassword1);
                }
            }
        }

        private void TextBoxUserPassword2_TextChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                this.documentPassword2 = this.TextBoxUserPassword2.Text;
                if (this.UpdateIcons())
                {
                    // Saves documentPassword1, which equals documentPassword2 whenever UpdateIcons
                    // returned true with the document flag on.
                    OptionsStorage.Current.DocumentPassword = BelsaTra.App.Security.GetSecuredString(this.documentPassword1);
                }
            }
        }

        /// <summary>
        /// Same pattern for the permissions password, stored in PermissionsPassword.
        /// </summary>
        private void TextBoxOwnerPassword1_TextChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                this.permissionsPassword1 = this.TextBoxOwnerPassword1.Text;
                if (this.UpdateIcons())
                {
                    OptionsStorage.Current.PermissionsPassword = BelsaTra.App.Security.GetSecuredString(this.permissionsPassword1);
                }
            }
        }

        private void TextBoxOwnerPassword2_TextChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                this.permissionsPassword2 = this.TextBoxOwnerPassword2.Text;
                if (this.UpdateIcons())
                {
                    // Saves permissionsPassword1, which equals permissionsPassword2 whenever
                    // UpdateIcons returned true with the permissions flag on.
                    OptionsStorage.Current.PermissionsPassword = BelsaTra.App.Security.GetSecuredString(this.permissionsPassword1);
                }
            }
        }

        /// <summary>
        /// Releases the designer components, then lets the base control dispose itself and its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, applies localized text and layout from the resource file, and
        /// wires every change handler. The order of the items added to each combo box defines the
        /// indexes that the switch statements rely on, so reordering items here changes what gets
        /// stored. Both match icons start as the cross image.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Security));
            this.PanelSecurity = new System.Windows.Forms.Panel();
            this.GroupBoxDocument = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.TextBoxUserPassword2 = new System.Windows.Forms.TextBox();
            this.PictureBoxDocPasswordMatch = new System.Windows.Forms.PictureBox();
            this.LabelDocPass1 = new System.Windows.Forms.Label();
            this.TextBoxUserPassword1 = new System.Windows.Forms.TextBox();
            this.LabelDocPass2 = new System.Windows.Forms.Label();
            this.PanelPassword = new System.Windows.Forms.Panel();
            this.LabelPasswordDesc = new System.Windows.Forms.Label();
            this.PictureBoxPassword = new System.Windows.Forms.PictureBox();
            this.CheckBoxRequireUserPassword = new System.Windows.Forms.CheckBox();
            this.FlowLayoutEncryption = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelEncryptTitle = new System.Windows.Forms.Label();
            this.ComboBoxEncryptionLevel = new System.Windows.Forms.ComboBox();
            this.LabelSecurityDesc = new BlueLabel();
            this.LabelSecurityHeading = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelHeader = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelSecurityHeaderMain = new System.Windows.Forms.Label();
            this.GroupBoxPermissions = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.TextBoxOwnerPassword2 = new System.Windows.Forms.TextBox();
            this.PictureBoxPermPasswordMatch = new System.Windows.Forms.PictureBox();
            this.ComboBoxChanges = new System.Windows.Forms.ComboBox();
            this.ComboBoxPrinting = new System.Windows.Forms.ComboBox();
            this.LabelChangesTitle = new System.Windows.Forms.Label();
            this.LabelPermPass1 = new System.Windows.Forms.Label();
            this.LablePrintingTitle = new System.Windows.Forms.Label();
            this.TextBoxOwnerPassword1 = new System.Windows.Forms.TextBox();
            this.LabelPermPass2 = new System.Windows.Forms.Label();
            this.CheckBoxEnableReader = new System.Windows.Forms.CheckBox();
            this.CheckBoxEnableCopy = new System.Windows.Forms.CheckBox();
            this.CheckBoxUseOwnerPassword = new System.Windows.Forms.CheckBox();
            this.PanelSecurity.SuspendLayout();
            this.GroupBoxDocument.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDocPasswordMatch)).BeginInit();
            this.PanelPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPassword)).BeginInit();
            this.FlowLayoutEncryption.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.GroupBoxPermissions.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPermPasswordMatch)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSecurity
            // 
            resources.ApplyResources(this.PanelSecurity, "PanelSecurity");
            this.PanelSecurity.Controls.Add(this.GroupBoxDocument);
            this.PanelSecurity.Controls.Add(this.FlowLayoutEncryption);
            this.PanelSecurity.Controls.Add(this.LabelSecurityDesc);
            this.PanelSecurity.Controls.Add(this.LabelSecurityHeading);
            this.PanelSecurity.Controls.Add(this.tableLayoutPanel3);
            this.PanelSecurity.Controls.Add(this.GroupBoxPermissions);
            this.PanelSecurity.Name = "PanelSecurity";
            // 
            // GroupBoxDocument
            // 
            resources.ApplyResources(this.GroupBoxDocument, "GroupBoxDocument");
            this.GroupBoxDocument.Controls.Add(this.tableLayoutPanel1);
            this.GroupBoxDocument.Controls.Add(this.PanelPassword);
            this.GroupBoxDocument.Controls.Add(this.CheckBoxRequireUserPassword);
            this.GroupBoxDocument.Name = "GroupBoxDocument";
            this.GroupBoxDocument.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LabelDocPass1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.TextBoxUserPassword1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelDocPass2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.TextBoxUserPassword2);
            this.flowLayoutPanel2.Controls.Add(this.PictureBoxDocPasswordMatch);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // TextBoxUserPassword2
            // 
            resources.ApplyResources(this.TextBoxUserPassword2, "TextBoxUserPassword2");
            this.TextBoxUserPassword2.Name = "TextBoxUserPassword2";
            this.TextBoxUserPassword2.TextChanged += new System.EventHandler(this.TextBoxUserPassword2_TextChanged);
            // 
            // PictureBoxDocPasswordMatch
            // 
            this.PictureBoxDocPasswordMatch.Image = Resources.canc;
            resources.ApplyResources(this.PictureBoxDocPasswordMatch, "PictureBoxDocPasswordMatch");
            this.PictureBoxDocPasswordMatch.Name = "PictureBoxDocPasswordMatch";
            this.PictureBoxDocPasswordMatch.TabStop = false;
            // 
            // LabelDocPass1
            // 
            resources.ApplyResources(this.LabelDocPass1, "LabelDocPass1");
            this.LabelDocPass1.Name = "LabelDocPass1";
            // 
            // TextBoxUserPassword1
            // 
            resources.ApplyResources(this.TextBoxUserPassword1, "TextBoxUserPassword1");
            this.TextBoxUserPassword1.Name = "TextBoxUserPassword1";
            this.TextBoxUserPassword1.TextChanged += new System.EventHandler(this.TextBoxUserPassword1_TextChanged);
            // 
            // LabelDocPass2
            // 
            resources.ApplyResources(this.LabelDocPass2, "LabelDocPass2");
            this.LabelDocPass2.Name = "LabelDocPass2";
            // 
            // PanelPassword
            // 
            resources.ApplyResources(this.PanelPassword, "PanelPassword");
            this.PanelPassword.Controls.Add(this.LabelPasswordDesc);
            this.PanelPassword.Controls.Add(this.PictureBoxPassword);
            this.PanelPassword.Name = "PanelPassword";
            // 
            // LabelPasswordDesc
            // 
            resources.ApplyResources(this.LabelPasswordDesc, "LabelPasswordDesc");
            this.LabelPasswordDesc.Name = "LabelPasswordDesc";
            // 
            // PictureBoxPassword
            // 
            resources.ApplyResources(this.PictureBoxPassword, "PictureBoxPassword");
            this.PictureBoxPassword.Name = "PictureBoxPassword";
            this.PictureBoxPassword.TabStop = false;
            // 
            // CheckBoxRequireUserPassword
            // 
            resources.ApplyResources(this.CheckBoxRequireUserPassword, "CheckBoxRequireUserPassword");
            this.CheckBoxRequireUserPassword.Name = "CheckBoxRequireUserPassword";
            this.CheckBoxRequireUserPassword.UseVisualStyleBackColor = true;
            this.CheckBoxRequireUserPassword.CheckedChanged += new System.EventHandler(this.CheckBoxRequireUserPassword_CheckedChanged);
            // 
            // FlowLayoutEncryption
            // 
            this.FlowLayoutEncryption.Controls.Add(this.LabelEncryptTitle);
            this.FlowLayoutEncryption.Controls.Add(this.ComboBoxEncryptionLevel);
            resources.ApplyResources(this.FlowLayoutEncryption, "FlowLayoutEncryption");
            this.FlowLayoutEncryption.Name = "FlowLayoutEncryption";
            // 
            // LabelEncryptTitle
            // 
            resources.ApplyResources(this.LabelEncryptTitle, "LabelEncryptTitle");
            this.LabelEncryptTitle.Name = "LabelEncryptTitle";
            // 
            // ComboBoxEncryptionLevel
            // 
            this.ComboBoxEncryptionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEncryptionLevel.DropDownWidth = 275;
            this.ComboBoxEncryptionLevel.FormattingEnabled = true;
            this.ComboBoxEncryptionLevel.Items.AddRange(new object[] {
                resources.GetString("ComboBoxEncryptionLevel.Items"),
                resources.GetString("ComboBoxEncryptionLevel.Items1"),
                resources.GetString("ComboBoxEncryptionLevel.Items2"),
                resources.GetString("ComboBoxEncryptionLevel.Items3")});
            resources.ApplyResources(this.ComboBoxEncryptionLevel, "ComboBoxEncryptionLevel");
            this.ComboBoxEncryptionLevel.Name = "ComboBoxEncryptionLevel";
            this.ComboBoxEncryptionLevel.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEncryptionLevel_SelectedIndexChanged);
            // 
            // LabelSecurityDesc
            // 
            resources.ApplyResources(this.LabelSecurityDesc, "LabelSecurityDesc");
            this.LabelSecurityDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelSecurityDesc.Name = "LabelSecurityDesc";
            // 
            // LabelSecurityHeading
            // 
            resources.ApplyResources(this.LabelSecurityHeading, "LabelSecurityHeading");
            this.LabelSecurityHeading.BackColor = System.Drawing.Color.Transparent;
            this.LabelSecurityHeading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelSecurityHeading.Name = "LabelSecurityHeading";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.PanelHeader, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // PanelHeader
            // 
            resources.ApplyResources(this.PanelHeader, "PanelHeader");
            this.PanelHeader.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.PanelHeader, 2);
            this.PanelHeader.Controls.Add(this.PictureBoxIcon);
            this.PanelHeader.Controls.Add(this.LabelSecurityHeaderMain);
            this.PanelHeader.Name = "PanelHeader";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelSecurityHeaderMain
            // 
            resources.ApplyResources(this.LabelSecurityHeaderMain, "LabelSecurityHeaderMain");
            this.LabelSecurityHeaderMain.BackColor = System.Drawing.Color.Transparent;
            this.LabelSecurityHeaderMain.ForeColor = System.Drawing.Color.Blue;
            this.LabelSecurityHeaderMain.Name = "LabelSecurityHeaderMain";
            // 
            // GroupBoxPermissions
            // 
            resources.ApplyResources(this.GroupBoxPermissions, "GroupBoxPermissions");
            this.GroupBoxPermissions.Controls.Add(this.tableLayoutPanel2);
            this.GroupBoxPermissions.Controls.Add(this.CheckBoxEnableReader);
            this.GroupBoxPermissions.Controls.Add(this.CheckBoxEnableCopy);
            this.GroupBoxPermissions.Controls.Add(this.CheckBoxUseOwnerPassword);
            this.GroupBoxPermissions.Name = "GroupBoxPermissions";
            this.GroupBoxPermissions.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ComboBoxChanges, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.ComboBoxPrinting, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.LabelChangesTitle, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.LabelPermPass1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.LablePrintingTitle, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.TextBoxOwnerPassword1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.LabelPermPass2, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.TextBoxOwnerPassword2);
            this.flowLayoutPanel1.Controls.Add(this.PictureBoxPermPasswordMatch);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // TextBoxOwnerPassword2
            // 
            resources.ApplyResources(this.TextBoxOwnerPassword2, "TextBoxOwnerPassword2");
            this.TextBoxOwnerPassword2.Name = "TextBoxOwnerPassword2";
            this.TextBoxOwnerPassword2.TextChanged += new System.EventHandler(this.TextBoxOwnerPassword2_TextChanged);
            // 
            // PictureBoxPermPasswordMatch
            // 
            this.PictureBoxPermPasswordMatch.Image = Resources.canc;
            resources.ApplyResources(this.PictureBoxPermPasswordMatch, "PictureBoxPermPasswordMatch");
            this.PictureBoxPermPasswordMatch.Name = "PictureBoxPermPasswordMatch";
            this.PictureBoxPermPasswordMatch.TabStop = false;
            // 
            // ComboBoxChanges
            // 
            resources.ApplyResources(this.ComboBoxChanges, "ComboBoxChanges");
            this.ComboBoxChanges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxChanges.DropDownWidth = 350;
            this.ComboBoxChanges.FormattingEnabled = true;
            this.ComboBoxChanges.Items.AddRange(new object[] {
                resources.GetString("ComboBoxChanges.Items"),
                resources.GetString("ComboBoxChanges.Items1"),
                resources.GetString("ComboBoxChanges.Items2"),
                resources.GetString("ComboBoxChanges.Items3"),
                resources.GetString("ComboBoxChanges.Items4")});
            this.ComboBoxChanges.Name = "ComboBoxChanges";
            this.ComboBoxChanges.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChanges_SelectedIndexChanged);
            // 
            // ComboBoxPrinting
            // 
            resources.ApplyResources(this.ComboBoxPrinting, "ComboBoxPrinting");
            this.ComboBoxPrinting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxPrinting.FormattingEnabled = true;
            this.ComboBoxPrinting.Items.AddRange(new object[] {
                resources.GetString("ComboBoxPrinting.Items"),
                resources.GetString("ComboBoxPrinting.Items1"),
                resources.GetString("ComboBoxPrinting.Items2")});
            this.ComboBoxPrinting.Name = "ComboBoxPrinting";
            this.ComboBoxPrinting.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPrinting_SelectedIndexChanged);
            // 
            // LabelChangesTitle
            // 
            resources.ApplyResources(this.LabelChangesTitle, "LabelChangesTitle");
            this.LabelChangesTitle.Name = "LabelChangesTitle";
            // 
            // LabelPermPass1
            // 
            resources.ApplyResources(this.LabelPermPass1, "LabelPermPass1");
            this.LabelPermPass1.Name = "LabelPermPass1";
            // 
            // LablePrintingTitle
            // 
            resources.ApplyResources(this.LablePrintingTitle, "LablePrintingTitle");
            this.LablePrintingTitle.Name = "LablePrintingTitle";
            // 
            // TextBoxOwnerPassword1
            // 
            resources.ApplyResources(this.TextBoxOwnerPassword1, "TextBoxOwnerPassword1");
            this.TextBoxOwnerPassword1.Name = "TextBoxOwnerPassword1";
            this.TextBoxOwnerPassword1.TextChanged += new System.EventHandler(this.TextBoxOwnerPassword1_TextChanged);
            // 
            // LabelPermPass2
            // 
            resources.ApplyResources(this.LabelPermPass2, "LabelPermPass2");
            this.LabelPermPass2.Name = "LabelPermPass2";
            // 
            // CheckBoxEnableReader
            // 
            resources.ApplyResources(this.CheckBoxEnableReader, "CheckBoxEnableReader");
            this.CheckBoxEnableReader.Name = "CheckBoxEnableReader";
            this.CheckBoxEnableReader.UseVisualStyleBackColor = true;
            this.CheckBoxEnableReader.CheckedChanged += new System.EventHandler(this.CheckBoxEnableReader_CheckedChanged);
            // 
            // CheckBoxEnableCopy
            // 
            resources.ApplyResources(this.CheckBoxEnableCopy, "CheckBoxEnableCopy");
            this.CheckBoxEnableCopy.Name = "CheckBoxEnableCopy";
            this.CheckBoxEnableCopy.UseVisualStyleBackColor = true;
            this.CheckBoxEnableCopy.CheckedChanged += new System.EventHandler(this.CheckBoxEnableCopy_CheckedChanged);
            // 
            // CheckBoxUseOwnerPassword
            // 
            resources.ApplyResources(this.CheckBoxUseOwnerPassword, "CheckBoxUseOwnerPassword");
            this.CheckBoxUseOwnerPassword.Name = "CheckBoxUseOwnerPassword";
            this.CheckBoxUseOwnerPassword.UseVisualStyleBackColor = true;
            this.CheckBoxUseOwnerPassword.CheckedChanged += new System.EventHandler(this.CheckBoxUseOwnerPassword_CheckedChanged);
            // 
            // Security
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.PanelSecurity);
            this.Name = "Security";
            this.PanelSecurity.ResumeLayout(false);
            this.PanelSecurity.PerformLayout();
            this.GroupBoxDocument.ResumeLayout(false);
            this.GroupBoxDocument.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDocPasswordMatch)).EndInit();
            this.PanelPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPassword)).EndInit();
            this.FlowLayoutEncryption.ResumeLayout(false);
            this.FlowLayoutEncryption.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeader.ResumeLayout(false);
            this.PanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.GroupBoxPermissions.ResumeLayout(false);
            this.GroupBoxPermissions.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPermPasswordMatch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
