/*
 * Turns clicks on an on-screen Sinhala keyboard into text in a preview box and keeps the host
 * informed of the letter being built. InitializeUserControl sets the key and preview fonts and
 * fills the vowel and consonant captions from SinhalaWordOperations, while the Load handler
 * attaches the click handlers. A vowel click appends the string chosen by GetMatchingVowel to the
 * preview. GeneratePreview instead swaps the preview's last one or two characters for a vowel-sign
 * key's caption, while growing the key sequence held in currentKeyTextBox. Both paths set
 * SelectedSinhalaLetter before they write the preview, and each preview change runs
 * PreviewTextBox_TextChanged, which raises LetterButtonClick so the host can read the new letter.
 */
using System;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Core;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        //-------------------------------------------
        // Field
        //-------------------------------------------
        private const int DefaultAdjustmentMode = 1;
        /// <summary>
        /// Font name captured by InitializeUserControl. GetMatchingVowel and GeneratePreview pass
        /// it to SinhalaWordOperations.GetSinhalaLetter, so InitializeUserControl has to run before
        /// any key press if those lookups are to use the same font the keys and preview are drawn
        /// in.
        /// </summary>
        private string selectedFontName = string.Empty;
        /// <summary>
        /// When true, GeneratePreview removes the last two preview characters instead of one, and
        /// it treats a sequence of "ei-" as a bare vowel-sign press. GeneratePreview sets it back
        /// to false at its end, so it affects a single press.
        /// </summary>
        private bool isSpecialModeActive = false;
        private bool isAddLetterA = false;
        private string[] special_Deriv_r = new string[18];
        private string[] special_Deriv_Ya = new string[18];

        //-------------------------------------------
        // Controls
        //-------------------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel column01TableLayoutPanel;
        private System.Windows.Forms.GroupBox vowelsGroupBox;
        private System.Windows.Forms.TableLayoutPanel vowelsTableLayoutPanel;
        private System.Windows.Forms.GroupBox backSpaceGroupBox;
        private System.Windows.Forms.TableLayoutPanel backSpaceTableLayoutPanel;
        private System.Windows.Forms.Button key_Space;
        private System.Windows.Forms.Button key_Backspace;
        private System.Windows.Forms.Button key_Vowel_a;
        private System.Windows.Forms.Button key_Vowel_aa;
        private System.Windows.Forms.Button key_Vowel__A;
        private System.Windows.Forms.Button key_Vowel__Aa;
        private System.Windows.Forms.Button key_Vowel_i;
        private System.Windows.Forms.Button key_Vowel_ii;
        private System.Windows.Forms.Button key_Vowel_u;
        private System.Windows.Forms.Button key_Vowel_uu;
        private System.Windows.Forms.Button key_Vowel_BackSlash_R;
        private System.Windows.Forms.Button key_Vowel_BackSlash_RU;
        private System.Windows.Forms.Button key_Vowel_e;
        private System.Windows.Forms.Button key_Vowel_ei;
        private System.Windows.Forms.Button key_Vowel_eai;
        private System.Windows.Forms.Button key_Vowel_o;
        private System.Windows.Forms.Button key_Vowel_oe;
        private System.Windows.Forms.Button key_Vowel_au;
        private System.Windows.Forms.Button key_Vowel_aBackSlashn;
        private System.Windows.Forms.Button key_Vowel_aBackSlashh;
        private System.Windows.Forms.Button key_Vowel_BackSlashn;
        private System.Windows.Forms.Button key_Vowel_BackSlashh;
        private System.Windows.Forms.GroupBox consonantSet01GroupBox;
        private System.Windows.Forms.TableLayoutPanel consonantSet01TableLayoutPanel;
        private System.Windows.Forms.Button key_Conso_ka;
        private System.Windows.Forms.Button key_Conso__Ka;
        private System.Windows.Forms.Button key_Conso_ga;
        private System.Windows.Forms.Button key_Conso__Ga;
        private System.Windows.Forms.Button key_Conso_BackSlashN;
        private System.Windows.Forms.Button key_Conso__Pa;
        private System.Windows.Forms.Button key_Conso_nnga;
        private System.Windows.Forms.Button key_Conso_cha;
        private System.Windows.Forms.Button key_Conso__Cha;
        private System.Windows.Forms.Button key_Conso_ja;
        private System.Windows.Forms.Button key_Conso_qa;
        private System.Windows.Forms.Button key_Conso_KNa;
        private System.Windows.Forms.Button key_Conso_GNa;
        private System.Windows.Forms.Button key_Conso_ta;
        private System.Windows.Forms.Button key_Conso__Ta;
        private System.Windows.Forms.Button key_Conso_da;
        private System.Windows.Forms.Button key_Conso__Da;
        private System.Windows.Forms.Button key_Conso_Na;
        private System.Windows.Forms.Button key_Conso_nnda;
        private System.Windows.Forms.Button key_Conso_tha;
        private System.Windows.Forms.Button key_Conso__Tha;
        private System.Windows.Forms.Button key_Conso_dha;
        private System.Windows.Forms.Button key_Conso__Dha;
        private System.Windows.Forms.Button key_Conso__na;
        private System.Windows.Forms.Button key_Conso_nndha;
        private System.Windows.Forms.Button key_Conso_pa;
        private System.Windows.Forms.Button key_Conso_ba;
        private System.Windows.Forms.Button key_Conso_bha;
        private System.Windows.Forms.Button key_Conso_ma;
        private System.Windows.Forms.Button key_Conso__Ba;
        private System.Windows.Forms.TableLayoutPanel column03TableLayoutPanel;
        private System.Windows.Forms.GroupBox consonantSet02GroupBox;
        private System.Windows.Forms.TableLayoutPanel consonantSet02TableLayoutPanel;
        private System.Windows.Forms.Button key_Conso__Sha;
        private System.Windows.Forms.Button key_Conso_ya;
        private System.Windows.Forms.Button key_Conso_ra;
        private System.Windows.Forms.Button key_Conso_la;
        private System.Windows.Forms.Button key_Conso_wa;
        private System.Windows.Forms.Button key_Conso_sha;
        private System.Windows.Forms.Button key_Conso_sa;
        private System.Windows.Forms.Button key_Conso_ha;
        private System.Windows.Forms.Button key_Conso__La;
        private System.Windows.Forms.Button key_Conso_fa;
        private System.Windows.Forms.GroupBox derivedSet01GroupBox;
        private System.Windows.Forms.TableLayoutPanel derivedSet01TableLayoutPanel;
        private System.Windows.Forms.Button key_Special_Deriv_r;
        private System.Windows.Forms.Button key_Special_Deriv__Ya;
        private System.Windows.Forms.GroupBox derivedSet02GroupBox;
        private System.Windows.Forms.TableLayoutPanel derivedSet02TableLayoutPanel;
        private System.Windows.Forms.Button key_Deriv__;
        private System.Windows.Forms.Button key_Deriv__aa;
        private System.Windows.Forms.Button key_Deriv__A;
        private System.Windows.Forms.Button key_Deriv_Aa;
        private System.Windows.Forms.Button key_Deriv_i;
        private System.Windows.Forms.Button key_Deriv_ii;
        private System.Windows.Forms.Button key_Deriv_u;
        private System.Windows.Forms.Button key_Deriv_uu;
        private System.Windows.Forms.Button key_Deriv_e;
        private System.Windows.Forms.Button key_Deriv_ei;
        private System.Windows.Forms.Button key_Deriv_o;
        private System.Windows.Forms.Button key_Deriv_oe;
        private System.Windows.Forms.Button key_Deriv_au;
        private System.Windows.Forms.Button key_Deriv_aau;
        private System.Windows.Forms.Button key_Deriv_ru;
        private System.Windows.Forms.Button key_Deriv_ruu;
        private System.Windows.Forms.Button key_Deriv___I;
        private System.Windows.Forms.Button key_Deriv__I;
        private System.Windows.Forms.TableLayoutPanel singlishLetterTableLayoutPanel;
        private System.Windows.Forms.GroupBox previewGroupBox;
        private System.Windows.Forms.TextBox previewTextBox;
        private System.Windows.Forms.GroupBox singlishLetterGroupBox;
        private System.Windows.Forms.TextBox currentSinglishKeyTextBox;
        private System.Windows.Forms.TextBox currentKeyTextBox;

        //-------------------------------------------
        // Events
        //-------------------------------------------
        public event EventHandler LetterButtonClick;

        //-------------------------------------------
        // Property
        //-------------------------------------------
        public SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter SelectedSinhalaLetter { get; set; }

        //-------------------------------------------
        // Constructor
        //-------------------------------------------
        public CharacterMapTabPageUserControl()
        {
            // Designer setup runs before the Load subscription below. The click handlers are
            // attached later, in InitializeEvents.
            InitializeComponent();

            // Handler wiring waits for the Load event, which WinForms raises before the control is
            // first shown, so no key reacts to clicks until then. Each run of InitializeEvents
            // adds another subscription to every event, so running it a second time would make
            // each click act twice.
            Load += CharacterMapTabPageUserControl_Load;
        }

        //-------------------------------------------
        // Public Method
        //-------------------------------------------
        public void InitializeUserControl(
            string fontName,
            float fontSize,
            float presentationFontSize,
            System.Drawing.FontStyle fontStyle,
            System.Drawing.FontStyle presentationFontStyle)
        {
            // A new SinhalaLetter is assigned up front, so SelectedSinhalaLetter holds an object
            // before any key is pressed. Calling this method again also replaces the current
            // selection.
            this.SelectedSinhalaLetter = new SinhalaLetter();

            // Stored for the letter lookups made by later key presses. The captions below use the
            // fontName parameter directly rather than this field.
            this.selectedFontName = fontName;
            // A local SinhalaWordOperations instance serves only the caption lookups in this
            // method. GetMatchingVowel and GeneratePreview each create their own instance per
            // call.
            SinhalaWordOperations sinhalaWordOperations = new SinhalaWordOperations();

            // A single Font instance is assigned to every key button set in this method, so vowel,
            // consonant and derived keys all draw at fontSize and fontStyle. The preview gets a
            // separate Font built from presentationFontSize and presentationFontStyle.
            // GraphicsUnit.Point makes both sizes point sizes, and the last argument is the Font
            // constructor's GDI character-set parameter.
            System.Drawing.Font letterButtonFont = new System.Drawing.Font(fontName, fontSize, fontStyle, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewTextBox.Font = new System.Drawing.Font(fontName, presentationFontSize, presentationFontStyle, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // ----------------------------
            // Vowel Keys
            // ----------------------------
            
            // Key - Vowel a
            this.key_Vowel_a.Font = letterButtonFont;
            // Each caption is the text SinhalaWordOperations.GetSinhalaLetterText returns for the
            // key's romanized sequence in the chosen font. Captions are set only here, so a change
            // of font needs another call to this method before the keys show the new glyphs.
            this.key_Vowel_a.Text = sinhalaWordOperations.GetSinhalaLetterText("a", fontName);

            // Key - Vowel aa
            this.key_Vowel_aa.Font = letterButtonFont;
            this.key_Vowel_aa.Text = sinhalaWordOperations.GetSinhalaLetterText("aa", fontName);

            // Key - Vowel A
            this.key_Vowel__A.Font = letterButtonFont;
            this.key_Vowel__A.Text = sinhalaWordOperations.GetSinhalaLetterText("A", fontName);

            // Key - Vowel Aa
            this.key_Vowel__Aa.Font = letterButtonFont;
            this.key_Vowel__Aa.Text = sinhalaWordOperations.GetSinhalaLetterText("Aa", fontName);

            // Key - Vowel i
            this.key_Vowel_i.Font = letterButtonFont;
            this.key_Vowel_i.Text = sinhalaWordOperations.GetSinhalaLetterText("i", fontName);

            // Key - Vowel ii
            this.key_Vowel_ii.Font = letterButtonFont;
            this.key_Vowel_ii.Text = sinhalaWordOperations.GetSinhalaLetterText("ii", fontName);

            // Key - Vowel u
            this.key_Vowel_u.Font = letterButtonFont;
            this.key_Vowel_u.Text = sinhalaWordOperations.GetSinhalaLetterText("u", fontName);

            // Key - Vowel uu
            this.key_Vowel_uu.Font = letterButtonFont;
            this.key_Vowel_uu.Text = sinhalaWordOperations.GetSinhalaLetterText("uu", fontName);

            // Key - Vowel \R
            this.key_Vowel_BackSlash_R.Font = letterButtonFont;
            // The backslash sequences are verbatim strings. "\R", "\RU", "a\n", "a\h", "\n" and
            // "\h" therefore reach the lookup as a literal backslash followed by letters, not as
            // escape sequences such as a newline.
            this.key_Vowel_BackSlash_R.Text = sinhalaWordOperations.GetSinhalaLetterText(@"\R", fontName);

            // Key - Vowel \RU
            this.key_Vowel_BackSlash_RU.Font = letterButtonFont;
            this.key_Vowel_BackSlash_RU.Text = sinhalaWordOperations.GetSinhalaLetterText(@"\RU", fontName);

            // Key - Vowel e
            this.key_Vowel_e.Font = letterButtonFont;
            this.key_Vowel_e.Text = sinhalaWordOperations.GetSinhalaLetterText("e", fontName);

            // Key - Vowel ei
            this.key_Vowel_ei.Font = letterButtonFont;
            this.key_Vowel_ei.Text = sinhalaWordOperations.GetSinhalaLetterText("ei", fontName);

            // Key - Vowel eai
            this.key_Vowel_eai.Font = letterButtonFont;
            this.key_Vowel_eai.Text = sinhalaWordOperations.GetSinhalaLetterText("eai", fontName);

            // Key - Vowel o
            this.key_Vowel_o.Font = letterButtonFont;
            this.key_Vowel_o.Text = sinhalaWordOperations.GetSinhalaLetterText("o", fontName);

            // Key - Vowel oe
            this.key_Vowel_oe.Font = letterButtonFont;
            this.key_Vowel_oe.Text = sinhalaWordOperations.GetSinhalaLetterText("oe", fontName);

            // Key - Vowel au
            this.key_Vowel_au.Font = letterButtonFont;
            this.key_Vowel_au.Text = sinhalaWordOperations.GetSinhalaLetterText("au", fontName);


            // Key - Vowel a\n
            this.key_Vowel_aBackSlashn.Font = letterButtonFont;
            // These four keys also use verbatim backslash sequences, and they are the same
            // literals that GetMatchingVowel compares against when one of these keys is pressed.
            this.key_Vowel_aBackSlashn.Text = sinhalaWordOperations.GetSinhalaLetterText(@"a\n", fontName);

            // Key - Vowel a\h
            this.key_Vowel_aBackSlashh.Font = letterButtonFont;
            this.key_Vowel_aBackSlashh.Text = sinhalaWordOperations.GetSinhalaLetterText(@"a\h", fontName);

            // Key - Vowel \n
            this.key_Vowel_BackSlashn.Font = letterButtonFont;
            this.key_Vowel_BackSlashn.Text = sinhalaWordOperations.GetSinhalaLetterText(@"\n", fontName);

            // Key - Vowel \h
            this.key_Vowel_BackSlashh.Font = letterButtonFont;
            this.key_Vowel_BackSlashh.Text = sinhalaWordOperations.GetSinhalaLetterText(@"\h", fontName);

            // ----------------------------
            // Consonant Keys
            // ----------------------------

            // Key - Conso ka
            this.key_Conso_ka.Font = letterButtonFont;
            // Consonant captions follow the same pattern, and every consonant sequence below ends
            // in "a". Pairs such as "ka" and "Ka" or "na" and "Na" are passed as distinct strings
            // and get separate captions.
            this.key_Conso_ka.Text = sinhalaWordOperations.GetSinhalaLetterText("ka", fontName);

            // Key - Conso Ka
            this.key_Conso__Ka.Font = letterButtonFont;
            this.key_Conso__Ka.Text = sinhalaWordOperations.GetSinhalaLetterText("Ka", fontName);

            // Key - Conso ga
            this.key_Conso_ga.Font = letterButtonFont;
            this.key_Conso_ga.Text = sinhalaWordOperations.GetSinhalaLetterText("ga", fontName);

            // Key - Conso Ga
            this.key_Conso__Ga.Font = letterButtonFont;
            this.key_Conso__Ga.Text = sinhalaWordOperations.GetSinhalaLetterText("Ga", fontName);

            // Key - Conso \Na
            this.key_Conso_BackSlashN.Font = letterButtonFont;
            this.key_Conso_BackSlashN.Text = sinhalaWordOperations.GetSinhalaLetterText(@"\Na", fontName);

            // Key - Conso nnga
            this.key_Conso_nnga.Font = letterButtonFont;
            this.key_Conso_nnga.Text = sinhalaWordOperations.GetSinhalaLetterText("nnga", fontName);

            // Key - Conso cha
            this.key_Conso_cha.Font = letterButtonFont;
            this.key_Conso_cha.Text = sinhalaWordOperations.GetSinhalaLetterText("cha", fontName);

            // Key - Conso Cha
            this.key_Conso__Cha.Font = letterButtonFont;
            this.key_Conso__Cha.Text = sinhalaWordOperations.GetSinhalaLetterText("Cha", fontName);

            // Key - Conso ja
            this.key_Conso_ja.Font = letterButtonFont;
            this.key_Conso_ja.Text = sinhalaWordOperations.GetSinhalaLetterText("ja", fontName);

            // Key - Conso qa
            this.key_Conso_qa.Font = letterButtonFont;
            this.key_Conso_qa.Text = sinhalaWordOperations.GetSinhalaLetterText("qa", fontName);

            // Key - Conso KNa
            this.key_Conso_KNa.Font = letterButtonFont;
            this.key_Conso_KNa.Text = sinhalaWordOperations.GetSinhalaLetterText("KNa", fontName);

            // Key - Conso GNa
            this.key_Conso_GNa.Font = letterButtonFont;
            this.key_Conso_GNa.Text = sinhalaWordOperations.GetSinhalaLetterText("GNa", fontName);

            // Key - Conso ta
            this.key_Conso_ta.Font = letterButtonFont;
            this.key_Conso_ta.Text = sinhalaWordOperations.GetSinhalaLetterText("ta", fontName);

            // Key - Conso Ta
            this.key_Conso__Ta.Font = letterButtonFont;
            this.key_Conso__Ta.Text = sinhalaWordOperations.GetSinhalaLetterText("Ta", fontName);

            // Key - Conso da
            this.key_Conso_da.Font = letterButtonFont;
            this.key_Conso_da.Text = sinhalaWordOperations.GetSinhalaLetterText("da", fontName);

            // Key - Conso Da
            this.key_Conso__Da.Font = letterButtonFont;
            this.key_Conso__Da.Text = sinhalaWordOperations.GetSinhalaLetterText("Da", fontName);

            // Key - Conso Na
            this.key_Conso_Na.Font = letterButtonFont;
            this.key_Conso_Na.Text = sinhalaWordOperations.GetSinhalaLetterText("Na", fontName);

            // Key - Conso nnda
            this.key_Conso_nnda.Font = letterButtonFont;
            this.key_Conso_nnda.Text = sinhalaWordOperations.GetSinhalaLetterText("nnda", fontName);

            // Key - Conso tha
            this.key_Conso_tha.Font = letterButtonFont;
            this.key_Conso_tha.Text = sinhalaWordOperations.GetSinhalaLetterText("tha", fontName);

            // Key - Conso Tha
            this.key_Conso__Tha.Font = letterButtonFont;
            this.key_Conso__Tha.Text = sinhalaWordOperations.GetSinhalaLetterText("Tha", fontName);

            // Key - Conso dha
            this.key_Conso_dha.Font = letterButtonFont;
            this.key_Conso_dha.Text = sinhalaWordOperations.GetSinhalaLetterText("dha", fontName);

            // Key - Conso Dha
            this.key_Conso__Dha.Font = letterButtonFont;
            this.key_Conso__Dha.Text = sinhalaWordOperations.GetSinhalaLetterText("Dha", fontName);

            // Key - Conso na
            this.key_Conso__na.Font = letterButtonFont;
            this.key_Conso__na.Text = sinhalaWordOperations.GetSinhalaLetterText("na", fontName);

            // Key - Conso nndha
            this.key_Conso_nndha.Font = letterButtonFont;
            this.key_Conso_nndha.Text = sinhalaWordOperations.GetSinhalaLetterText("nndha", fontName);

            // Key - Conso pa
            this.key_Conso_pa.Font = letterButtonFont;
            this.key_Conso_pa.Text = sinhalaWordOperations.GetSinhalaLetterText("pa", fontName);

            // Key - Conso Pa
            this.key_Conso__Pa.Font = letterButtonFont;
            this.key_Conso__Pa.Text = sinhalaWordOperations.GetSinhalaLetterText("Pa", fontName);

            // Key - Conso ba
            this.key_Conso_ba.Font = letterButtonFont;
            this.key_Conso_ba.Text = sinhalaWordOperations.GetSinhalaLetterText("ba", fontName);

            // Key - Conso bha
            this.key_Conso_bha.Font = letterButtonFont;
            this.key_Conso_bha.Text = sinhalaWordOperations.GetSinhalaLetterText("bha", fontName);

            // Key - Conso ma
            this.key_Conso_ma.Font = letterButtonFont;
            this.key_Conso_ma.Text = sinhalaWordOperations.GetSinhalaLetterText("ma", fontName);

            // Key - Conso Ba
            this.key_Conso__Ba.Font = letterButtonFont;
            this.key_Conso__Ba.Text = sinhalaWordOperations.GetSinhalaLetterText("Ba", fontName);

            // Key - Conso ya
            this.key_Conso_ya.Font = letterButtonFont;
            this.key_Conso_ya.Text = sinhalaWordOperations.GetSinhalaLetterText("ya", fontName);

            // Key - Conso ra
            this.key_Conso_ra.Font = letterButtonFont;
            this.key_Conso_ra.Text = sinhalaWordOperations.GetSinhalaLetterText("ra", fontName);

            // Key - Conso la
            this.key_Conso_la.Font = letterButtonFont;
            this.key_Conso_la.Text = sinhalaWordOperations.GetSinhalaLetterText("la", fontName);

            // Key - Conso wa
            this.key_Conso_wa.Font = letterButtonFont;
            this.key_Conso_wa.Text = sinhalaWordOperations.GetSinhalaLetterText("wa", fontName);

            // Key - Conso sha
            this.key_Conso_sha.Font = letterButtonFont;
            this.key_Conso_sha.Text = sinhalaWordOperations.GetSinhalaLetterText("sha", fontName);

            // Key - Conso Sha
            this.key_Conso__Sha.Font = letterButtonFont;
            this.key_Conso__Sha.Text = sinhalaWordOperations.GetSinhalaLetterText("Sha", fontName);

            // Key - Conso sa
            this.key_Conso_sa.Font = letterButtonFont;
            this.key_Conso_sa.Text = sinhalaWordOperations.GetSinhalaLetterText("sa", fontName);

            // Key - Conso ha
            this.key_Conso_ha.Font = letterButtonFont;
            this.key_Conso_ha.Text = sinhalaWordOperations.GetSinhalaLetterText("ha", fontName);

            // Key - Conso La
            this.key_Conso__La.Font = letterButtonFont;
            this.key_Conso__La.Text = sinhalaWordOperations.GetSinhalaLetterText("La", fontName);

            // Key - Conso fa
            this.key_Conso_fa.Font = letterButtonFont;
            this.key_Conso_fa.Text = sinhalaWordOperations.GetSinhalaLetterText("fa", fontName);

            // The two special derived keys and the vowel-sign keys only receive the shared font
            // here; this method does not set their captions. GeneratePreview copies whatever
            // caption a vowel-sign key holds into the preview, so those captions decide what a
            // vowel-sign press writes.
            this.key_Special_Deriv_r.Font = letterButtonFont;
            this.key_Special_Deriv__Ya.Font = letterButtonFont;

            this.key_Deriv__.Font = letterButtonFont;
            this.key_Deriv__aa.Font = letterButtonFont;
            this.key_Deriv__A.Font = letterButtonFont;
            this.key_Deriv_Aa.Font = letterButtonFont;
            this.key_Deriv_i.Font = letterButtonFont;
            this.key_Deriv_ii.Font = letterButtonFont;
            this.key_Deriv_u.Font = letterButtonFont;
            this.key_Deriv_uu.Font = letterButtonFont;
            this.key_Deriv_e.Font = letterButtonFont;
            this.key_Deriv_ei.Font = letterButtonFont;
            this.key_Deriv_o.Font = letterButtonFont;
            this.key_Deriv_oe.Font = letterButtonFont;
            this.key_Deriv_au.Font = letterButtonFont;
            this.key_Deriv_aau.Font = letterButtonFont;
            this.key_Deriv_ru.Font = letterButtonFont;
            this.key_Deriv_ruu.Font = letterButtonFont;
            this.key_Deriv_i.Font = letterButtonFont;

            this.key_Deriv__I.Font = letterButtonFont;
            this.key_Deriv___I.Font = letterButtonFont;

            // Both derived key groups start hidden. GeneratePreview hides them again after each
            // vowel-sign press.
            this.derivedSet01GroupBox.Visible = false;
            this.derivedSet02GroupBox.Visible = false;
        }

        /// <summary>
        /// Operations that should be performed when a new document is opened.
        /// </summary>
        public void NewDocument()
        {
            // Once Load has attached the handlers, clearing the preview runs
            // PreviewTextBox_TextChanged. That handler resets SelectedSinhalaLetter to the "-"
            // placeholder, clears both key boxes and raises LetterButtonClick. The two clears that
            // follow empty the key boxes directly as well.
            this.previewTextBox.Clear();
            this.currentKeyTextBox.Clear();
            this.currentSinglishKeyTextBox.Clear();
        }

        /// <summary>
        /// Copies the whole preview to the clipboard using the TextBox's own Copy, which acts on
        /// the current selection. That is why the preview is focused and fully selected first.
        /// Afterwards the preview stays focused with all of its text selected.
        /// </summary>
        public void CopyAllSinhalaText()
        {
            this.previewTextBox.Focus();
            this.previewTextBox.Select(0, this.previewTextBox.Text.Length);
            this.previewTextBox.SelectAll();
            this.previewTextBox.Copy();
        }

        //-------------------------------------------
        // Private Method
        //-------------------------------------------
        private void InitializeEvents()
        {
            // The preview's TextChanged handler is attached first. In this control it is the only
            // place LetterButtonClick is raised, so any code that writes previewTextBox.Text
            // notifies the host.
            this.previewTextBox.TextChanged += PreviewTextBox_TextChanged;

            // Each vowel key gets its own handler that passes one fixed romanized sequence on. The
            // "a" and "aa" handlers append GetMatchingVowel's result to the preview.
            this.key_Vowel_a.Click += Key_Vowel_a_Click;
            this.key_Vowel_aa.Click += Key_Vowel_aa_Click;
            this.key_Vowel__A.Click += Key_Vowel__A_Click;
            this.key_Vowel__Aa.Click += Key_Vowel__Aa_Click;
            this.key_Vowel_i.Click += Key_Vowel_i_Click;
            this.key_Vowel_ii.Click += Key_Vowel_ii_Click;
            this.key_Vowel_u.Click += Key_Vowel_u_Click;
            this.key_Vowel_uu.Click += Key_Vowel_uu_Click;
            this.key_Vowel_BackSlash_R.Click += Key_Vowel_BackSlash_R_Click;
            this.key_Vowel_BackSlash_RU.Click += Key_Vowel_BackSlash_RU_Click;
            this.key_Vowel_e.Click += Key_Vowel_e_Click;
            this.key_Vowel_ei.Click += Key_Vowel_ei_Click;
            this.key_Vowel_eai.Click += Key_Vowel_eai_Click;
            this.key_Vowel_o.Click += Key_Vowel_o_Click;
            this.key_Vowel_oe.Click += Key_Vowel_oe_Click;
            this.key_Vowel_au.Click += Key_Vowel_au_Click;
            this.key_Vowel_aBackSlashn.Click += Key_Vowel_aBackSlashn_Click;
            this.key_Vowel_aBackSlashh.Click += Key_Vowel_aBackSlashh_Click;
            this.key_Vowel_BackSlashn.Click += Key_Vowel_BackSlashn_Click;
            this.key_Vowel_BackSlashh.Click += Key_Vowel_BackSlashh_Click;

            // The backspace and space keys get handlers like the letter keys. They are the only
            // keys in this control whose font InitializeUserControl leaves unchanged.
            this.key_Backspace.Click += Key_Backspace_Click;
            this.key_Space.Click += Key_Space_Click;

            this.key_Conso_ka.Click += Key_Conso_ka_Click;
            this.key_Conso__Ka.Click += Key_Conso__Ka_Click;
            this.key_Conso_ga.Click += Key_Conso_ga_Click;
            this.key_Conso__Ga.Click += Key_Conso__Ga_Click;
            this.key_Conso_BackSlashN.Click += Key_Conso_BackSlashN_Click;
            this.key_Conso_nnga.Click += Key_Conso_nnga_Click;
            this.key_Conso_cha.Click += Key_Conso_cha_Click;
            this.key_Conso__Cha.Click += Key_Conso__Cha_Click;
            this.key_Conso_ja.Click += Key_Conso_ja_Click;
            this.key_Conso_qa.Click += Key_Conso_qa_Click;
            this.key_Conso_KNa.Click += Key_Conso_KNa_Click;
            this.key_Conso_GNa.Click += Key_Conso_GNa_Click;
            this.key_Conso_ta.Click += Key_Conso_ta_Click;
            this.key_Conso__Ta.Click += Key_Conso__Ta_Click;
            this.key_Conso_da.Click += Key_Conso_da_Click;
            this.key_Conso__Da.Click += Key_Conso__Da_Click;
            this.key_Conso_Na.Click += Key_Conso_Na_Click;
            this.key_Conso_nnda.Click += Key_Conso_nnda_Click;
            this.key_Conso_tha.Click += Key_Conso_tha_Click;
            this.key_Conso__Tha.Click += Key_Conso__Tha_Click;
            this.key_Conso_dha.Click += Key_Conso_dha_Click;
            this.key_Conso__Dha.Click += Key_Conso__Dha_Click;
            this.key_Conso__na.Click += Key_Conso__na_Click;
            this.key_Conso_nndha.Click += Key_Conso_nndha_Click;
            this.key_Conso_pa.Click += Key_Conso_pa_Click;
            this.key_Conso__Pa.Click += Key_Conso__Pa_Click;
            this.key_Conso_ba.Click += Key_Conso_ba_Click;
            this.key_Conso_bha.Click += Key_Conso_bha_Click;
            this.key_Conso_ma.Click += Key_Conso_ma_Click;
            this.key_Conso__Ba.Click += Key_Conso__Ba_Click;
            this.key_Conso_ya.Click += Key_Conso_ya_Click;
            this.key_Conso_ra.Click += Key_Conso_ra_Click;
            this.key_Conso_la.Click += Key_Conso_la_Click;
            this.key_Conso_wa.Click += Key_Conso_wa_Click;
            this.key_Conso_sha.Click += Key_Conso_sha_Click;
            this.key_Conso__Sha.Click += Key_Conso__Sha_Click;
            this.key_Conso_sa.Click += Key_Conso_sa_Click;
            this.key_Conso_ha.Click += Key_Conso_ha_Click;
            this.key_Conso__La.Click += Key_Conso__La_Click;
            this.key_Conso_fa.Click += Key_Conso_fa_Click;

            this.key_Special_Deriv_r.Click += Key_special_Deriv_r_Click;
            this.key_Special_Deriv__Ya.Click += Key_Special_Deriv__Ya_Click;

            this.key_Deriv__.Click += Key_Deriv___Click;
            this.key_Deriv__aa.Click += Key_Deriv__aa_Click;
            this.key_Deriv__A.Click += Key_Deriv__A_Click;
            this.key_Deriv_Aa.Click += Key_Deriv_Aa_Click;
            this.key_Deriv_i.Click += Key_Deriv_i_Click;
            this.key_Deriv_ii.Click += Key_Deriv_ii_Click;
            this.key_Deriv_u.Click += Key_Deriv_u_Click;
            this.key_Deriv_uu.Click += Key_Deriv_uu_Click;
            this.key_Deriv_e.Click += Key_Deriv_e_Click;
            this.key_Deriv_ei.Click += Key_Deriv_ei_Click;
            this.key_Deriv_o.Click += Key_Deriv_o_Click;
            this.key_Deriv_oe.Click += Key_Deriv_oe_Click;
            this.key_Deriv_au.Click += Key_Deriv_au_Click;
            this.key_Deriv_aau.Click += Key_Deriv_aau_Click;
            this.key_Deriv_ru.Click += Key_Deriv_ru_Click;
            this.key_Deriv_ruu.Click += Key_Deriv_ruu_Click;
            this.key_Deriv__I.Click += Key_Deriv__I_Click;
            this.key_Deriv___I.Click += Key_Deriv___I_Click;

            // Both key text boxes also report their own changes, which happen whenever
            // GetMatchingVowel, GeneratePreview, NewDocument or the preview handler rewrites them.
            this.currentKeyTextBox.TextChanged += CurrentKeyTextBox_TextChanged;
            this.currentSinglishKeyTextBox.TextChanged += CurrentSinglishKeyTextBox_TextChanged;
        }

        /// <summary>
        /// Maps one vowel key sequence to the fixed string the caller appends to the preview, using
        /// exact, case-sensitive string comparison, so "a" and "A" give different results. Any
        /// sequence not listed yields "-". As side effects it replaces the shown key sequence and
        /// sets SelectedSinhalaLetter before returning, so the letter is already current when the
        /// caller's preview write raises LetterButtonClick.
        /// </summary>
        private string GetMatchingVowel(string singlishText)
        {
            string vowelText = string.Empty;
            SinhalaWordOperations sinhalaWordOperations = new SinhalaWordOperations();

            // The shown sequence is replaced rather than extended, so starting a vowel discards
            // whatever earlier sequence this box showed. currentKeyTextBox is not touched here.
            this.currentSinglishKeyTextBox.Text = singlishText;

            #region Matching Vowels

            // Each branch compares the whole string, so "aa" never falls into the "a" branch. No
            // two branches test the same text, so their order does not change the result.
            if (singlishText == @"a")
            {
                vowelText = @"w";
            }
            else if (singlishText == @"aa")
            {
                vowelText = @"wd";
            }

            else if (singlishText == @"A")
            {
                vowelText = @"we";
            }


            else if (singlishText == @"Aa")
            {
                vowelText = @"wE";
            }

            else if (singlishText == @"i")
            {
                vowelText = @"b";
            }

            else if (singlishText == @"ii")
            {
                vowelText = @"B";
            }

            else if (singlishText == @"u")
            {
                vowelText = @"W";
            }

            else if (singlishText == @"uu")
            {
                vowelText = @"W!";
            }

            else if (singlishText == @"\R")
            {
                vowelText = @"R";
            }

            else if (singlishText == @"\RU")
            {
                vowelText = @"RD";
            }


            else if (singlishText == @"e")
            {
                vowelText = @"t";
            }


            else if (singlishText == @"ei")
            {
                vowelText = @"ta";
            }

            else if (singlishText == @"eai")
            {
                vowelText = @"ft";
            }


            else if (singlishText == @"o")
            {
                vowelText = @"T";
            }


            else if (singlishText == @"oe")
            {
                vowelText = @"´";
            }


            else if (singlishText == @"au")
            {
                vowelText = @"T!";
            }



            else if (singlishText == @"a\n")
            {
                vowelText = @"wx";
            }


            else if (singlishText == @"a\h")
            {
                vowelText = @"w#";
            }


            else if (singlishText == @"\n")
            {
                vowelText = @"x";
            }

            else if (singlishText == @"\h")
            {
                vowelText = @"#";
            }
            else
            {
                // Unknown sequences give "-", the same text ResetSelectedSinhalaLetter uses for
                // its placeholder letter. For example, GetMatchingVowel("ka") makes the caller
                // append "-" to the preview.
                vowelText = @"-";
            }


            #endregion

            // The lookup uses the romanized sequence, not vowelText, together with the stored font
            // name. The letter object is therefore built independently of the string appended to
            // the preview.
            this.SelectedSinhalaLetter = sinhalaWordOperations.GetSinhalaLetter(singlishText, this.selectedFontName);
            return vowelText;
        }

        /// <summary>
        /// Applies a vowel-sign press to the letter at the end of the preview. It first appends
        /// singlishText to the shown key history and picks the vowel-sign key that matches the
        /// sequence. It then adds the sequence to the accumulated keys in currentKeyTextBox and
        /// looks up SelectedSinhalaLetter from that accumulated text. Finally it overwrites the
        /// preview's last character, or last two in special mode, with the key's caption, hides
        /// both derived groups and leaves special mode.
        /// </summary>
        private void GeneratePreview(string singlishText)
        {
            // Fallback when no branch matches. A new Button's Text is empty, so an unmatched
            // sequence such as "a" removes the trailing preview character and puts nothing in its
            // place.
            Button button = new Button();
            SinhalaWordOperations sinhalaWordOperations = new SinhalaWordOperations();

            //Display current button text on CurrentSinglishKeyTextBox
            this.currentSinglishKeyTextBox.Text = this.currentSinglishKeyTextBox.Text + singlishText;

            #region Letter events

            // An empty sequence, or "ei-" while special mode is on, selects key_Deriv__. In the
            // "ei-" case the sequence is then emptied, so nothing is added to currentKeyTextBox,
            // although "ei-" was already appended to currentSinglishKeyTextBox above.
            if (singlishText == string.Empty || (singlishText == "ei-" && this.isSpecialModeActive == true))
            {
                button = this.key_Deriv__;

                if (singlishText == "ei-" && this.isSpecialModeActive == true)
                {
                    singlishText = string.Empty;
                }
            }

            else if (singlishText == @"aa")
            {
                // Exact, case-sensitive matching as in GetMatchingVowel. For example, "A" selects
                // key_Deriv__A and "Aa" selects key_Deriv_Aa.
                button = this.key_Deriv__aa;
            }

            else if (singlishText == @"A")
            {
                button = this.key_Deriv__A;
            }


            else if (singlishText == @"Aa")
            {
                button = this.key_Deriv_Aa;
            }

            else if (singlishText == @"i")
            {
                button = this.key_Deriv_i;
            }

            else if (singlishText == @"ii")
            {
                button = this.key_Deriv_ii;
            }

            else if (singlishText == @"u")
            {
                button = this.key_Deriv_u;
            }

            else if (singlishText == @"uu")
            {
                button = this.key_Deriv_uu;
            }


            else if (singlishText == @"e")
            {
                button = this.key_Deriv_e;
            }


            else if (singlishText == @"ei")
            {
                button = this.key_Deriv_ei;
            }


            else if (singlishText == @"o")
            {
                button = this.key_Deriv_o;
            }


            else if (singlishText == @"oe")
            {
                button = this.key_Deriv_oe;
            }


            else if (singlishText == @"au")
            {
                button = this.key_Deriv_au;
            }

            else if (singlishText == @"aau")
            {
                button = this.key_Deriv_aau;
            }

            else if (singlishText == @"ru")
            {
                button = this.key_Deriv_ru;
            }

            else if (singlishText == @"ruu")
            {
                button = this.key_Deriv_ruu;
            }

            else if (singlishText == @"I")
            {
                button = this.key_Deriv__I;
            }

            else if (singlishText == @"I-")
            {
                // The bare "I" key adds "-" so that this branch is told apart from the one above;
                // as with "ei-", the history box keeps the "-".
                button = this.key_Deriv___I;
                singlishText = @"I";
            }


            #endregion

            //Add singlishText to temporary buffer
            string previousSinglish = this.currentKeyTextBox.Text;
            // The sequence extends what currentKeyTextBox already holds. For example, if the box
            // holds "ka" and singlishText is "i", the lookup below uses "kai".
            previousSinglish = previousSinglish + singlishText;
            // SelectedSinhalaLetter is set before the preview is written below, so the
            // LetterButtonClick raised by that write already carries the new letter.
            this.SelectedSinhalaLetter = sinhalaWordOperations.GetSinhalaLetter(previousSinglish, this.selectedFontName);

            // Replace char(s)
            this.currentKeyTextBox.Clear();
            // Clearing and then setting writes the box twice, so its TextChanged handler can run
            // once with empty text before it sees the full sequence.
            this.currentKeyTextBox.Text = previousSinglish;


            if (this.isSpecialModeActive == false)
            {
                // Normal mode replaces one trailing character. With preview "xyz" and caption "Q",
                // the result is "xyQ". A preview of length zero or one is replaced whole, so "x"
                // becomes "Q".
                if (this.previewTextBox.Text.Length > 1)
                {
                    // This write raises PreviewTextBox_TextChanged. If the caption is empty and
                    // the preview ends up empty, that handler resets the letter to "-" and clears
                    // both key boxes, overriding the lookup and the sequence stored just above.
                    previewTextBox.Text = previewTextBox.Text.Substring(0, previewTextBox.Text.Length - 1) + button.Text;
                }
                else
                {
                    previewTextBox.Text = button.Text;
                }
            }
            else
            {
                // Special mode removes two trailing characters. With preview "xyz" and caption
                // "Q", the result is "xQ". With preview "xy", the result is "Q".
                if (this.previewTextBox.Text.Length > 1)
                {
                    previewTextBox.Text = previewTextBox.Text.Substring(0, previewTextBox.Text.Length - 2) + button.Text;
                }
                else
                {
                    // An empty or one-character preview is replaced whole, exactly as in normal
                    // mode.
                    previewTextBox.Text = button.Text;
                }
            }

            // The derived groups are hidden after every vowel-sign press, so they only ever offer
            // a single choice before closing.
            this.derivedSet01GroupBox.Visible = false;
            this.derivedSet02GroupBox.Visible = false;

            // Special mode lasts for one call. The next call trims a single character again unless
            // the flag is set anew.
            this.isSpecialModeActive = false;
        }

        /// <summary>
        /// Asks the given ILetter to build the letter for singlishText with the adjustment mode and
        /// special-mode flag passed in. It stores the result as SelectedSinhalaLetter and returns
        /// its Text, so one call both updates the selection and gives the text to show. Unlike the
        /// SinhalaWordOperations lookups, it passes no font name.
        /// </summary>
        private string GetSinhalaLetter(ILetter letterObject, string singlishText, int adjustmentMode, bool isSpecialModeActive = false)
        {
            this.SelectedSinhalaLetter = letterObject.GetSinhalaLetter(singlishText, adjustmentMode, isSpecialModeActive);
            return this.SelectedSinhalaLetter.Text;
        }

        /// <summary>
        /// Replaces the current letter with a new SinhalaLetter whose Text is "-", the same marker
        /// GetMatchingVowel returns for an unknown key. After the preview empties, the host
        /// therefore reads "-" instead of the last letter built.
        /// </summary>
        private void ResetSelectedSinhalaLetter()
        {
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            sinhalaLetter.Text = "-";
            this.SelectedSinhalaLetter = sinhalaLetter;
        }

        /// <summary>
        /// The handlers in this control send their exceptions here. The user sees one fixed
        /// information message from AppResource with an OK button, the exception itself is not
        /// displayed, and control returns to the handler so the form keeps running.
        /// </summary>
        private void HandleException(Exception exception)
        {
            MessageBox.Show(
               AppResource.ApplicationUnhandledInfoMessage,
               AppResource.MessageBoxInformationCaption,
               MessageBoxButtons.OK,
               MessageBoxIcon.Asterisk,
               MessageBoxDefaultButton.Button1);
        }

        #region Events
        /// <summary>
        /// Wiring runs inside a try block, so a failure while attaching handlers shows the general
        /// message instead of leaving the Load event. Handlers attached before the failure stay
        /// attached.
        /// </summary>
        private void CharacterMapTabPageUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeEvents();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Runs on every change of the preview text, whether it comes from a key handler,
        /// GeneratePreview or NewDocument. When the preview becomes empty, it resets the letter to
        /// the "-" placeholder and clears both key boxes, so the next vowel-sign press builds its
        /// sequence from nothing. It then raises LetterButtonClick in every case, so the host hears
        /// of removals as well as additions.
        /// </summary>
        private void PreviewTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.previewTextBox.Text))
                {
                    this.ResetSelectedSinhalaLetter();
                    this.currentKeyTextBox.Clear();
                    this.currentSinglishKeyTextBox.Clear();
                }

                // The null check covers the time before any host has subscribed. The sender is
                // this control and the arguments are a new, empty EventArgs, so the host reads
                // SelectedSinhalaLetter for the details.
                if (this.LetterButtonClick != null)
                {
                    this.LetterButtonClick(this, new EventArgs());
                }

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }



        #region Vowel Keys Click Event
        /// <summary>
        /// The preview text is read before GetMatchingVowel runs, and the returned string is
        /// appended afterwards, so a vowel key always adds characters instead of replacing the last
        /// one as GeneratePreview does. For example, preview "xy" and key "a" give "xy" followed by
        /// the string mapped for "a".
        /// </summary>
        private void Key_Vowel_a_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("a");
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Works like the "a" key but with the sequence "aa". GetMatchingVowel returns its own
        /// fixed string for it and sets SelectedSinhalaLetter from "aa" before the preview write
        /// notifies the host.
        /// </summary>
        private void Key_Vowel_aa_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("aa");
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion
        #endregion
    }
}
