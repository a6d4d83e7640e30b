using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using ClicXoftLicence.Licence;

using Cobra.Base;
using Cobra.Conto.Data;
using Cobra.Conto.Login;
using Cobra.Profile;
using Cobra.Util;
using Cobra.Db;
using Cobra.Conto.Frame;
using Cobra.Conto.Firm;
using Cobra.Conto.Partner;
using Cobra.Conto.Link;
using Cobra.Config;

using Cobra.Custom;
using Clicxoft.Util;
using Leasing.Properties;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using Cobra.Conto.Partner.PartnerTodo;
using Cobra.Conto.Report;
using Leasing.Forms;
using Cobra.Context;
using Clicxoft.ReportLoader;

namespace Leasing
{
    /// <summary>
    /// Belépési (indító) ablak (MDI Frame)
    /// </summary>
    public class LeasingFrame : FrameBase
    {
        private Panel mainMenuPanel;
        private Label copyrightLabel;
        private Label titleLabel2;
        private Label titleLabel;
        private Label productlabel;
        private CBrowserGrid Browser;
        private BrowserToolStrip browserToolStrip;
        private Panel notePanel;
        private Panel sepPanel;
        private ToolStripSeparator toolStripSeparator10;
        private Label noteLabel;
        private TextBox noteTextBox;
        private ToolStripDropDownButton CloseTodoBtn;
        private ToolStripMenuItem todoEventBtn;
        private ToolStripMenuItem closeNewDealineBtn;
        private ToolStripMenuItem closeBtn;
        private Panel filterPanel;
        private Label responsibleLabel;
        private CComboBox userCombo;
        private Panel toolStripPanel;
        private Panel panel3;
        private DateEdit refDateEdit;
        private Label refDateLabel;
        private ToolStripMenuItem ProgramSettingsBtn;
        private ToolStripMenuItem CustomerSettinsBtn;
        private Panel panel5;
        private Panel panel4;
        private ToolStrip mainMenuToolStrip;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton ProductMenu;
        private ToolStripMenuItem PruductDataBtn;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton InfoMenu;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripDropDownButton MaintenanceMenu;
        private ToolStripMenuItem ReportBrowserBtn;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem PartnerTextImportBtn;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripDropDownButton BaseDataMenu;
        private ToolStripMenuItem LeasingCategoryBtn;
        private ToolStripMenuItem ProductTypeBtn;
        private ToolStripMenuItem OutOrderTypeBtn;
        private ToolStripMenuItem ManufacturerBtn;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripDropDownButton SettingsMenu;
        private ToolStripMenuItem GeneralSettingsBtn;
        private ToolStripMenuItem DatabaseSettingsBtn;
        private ToolStripMenuItem PaswordModifingBtn;
        private ToolStripMenuItem ConfirmExitBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton HelpMenu;
        private ToolStripMenuItem AboutBtn;
        private ToolStripMenuItem LicenceCheckingBtn;
        private ToolStripMenuItem ErrorLogMenu;
        private ToolStripMenuItem OpenErrorLogBtn;
        private ToolStripMenuItem DeleteErrorLogBtn;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton Exit;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem LeasingServicesBtn;
        private ToolStripMenuItem ProgramParamBtn;

        private ToolStripDropDownButton PartnerMenu;
        private ToolStripMenuItem partnerBtn;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem categoryBtn;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem contactBtn;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem channelBtn;
        private ToolStripMenuItem IdentifierBtn;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem partnerExtraDataBtn;

        

    /// <summary>
    /// Gsm port
    /// </summary>
        private SerialPort gsmPort = new SerialPort();
                                                                                          

    /// <summary>
    /// Beállítási paraméterek
    /// </summary>
        private SettingsValue settingsValue = new SettingsValue();

        /// <summary>
        /// Következő teendő lekérdezése
        /// </summary>
        private NextDeadline nextDeadline = new NextDeadline();

        /// <summary>
        /// Licence
        /// </summary>
        ClicXoftLicence.Licence.LicenceInformation li = new ClicXoftLicence.Licence.LicenceInformation();

        /// <summary>
        /// UILanguage flag
        /// </summary>
        protected Image UILanguageFlag = null;


        /// <summary>
        /// Program kódja
        /// </summary>
        int productId = 15;

        /// <summary>
        /// Frame connection
        /// </summary>
        SqlConnection frameConnection = null;
        /// <summary>
        /// Typed DataSet that holds every table this frame fills: ContoUser, LeasingTodo,
        /// LeasingProduct, Avatar and CloseTodo. All the binding sources here use it as their
        /// DataSource.
        /// </summary>
        private LeasingFrameDataSet leasingFrameDataSet;
        private BindingSource contoUserBindingSource;
        /// <summary>
        /// Like the other four adapters, it gets frameConnection in Frame_Shown before its first
        /// Fill. ClearBeforeFill is true, so each Fill replaces the table's rows.
        /// </summary>
        private LeasingFrameDataSetTableAdapters.ContoUserTableAdapter contoUserTableAdapter;
        private BindingSource leasingTodoBindingSource;
        private LeasingFrameDataSetTableAdapters.LeasingTodoTableAdapter leasingTodoTableAdapter;
        private IdentityColumn leasingProductIdColumn;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem ContoUserChannelBtn;
        private ToolStripMenuItem EventCategoryBtn;
        private BindingSource avatarBindingSource;
        private LeasingFrameDataSetTableAdapters.AvatarTableAdapter avatarTableAdapter;
        private DateColumn todoDateColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn fullNameColumn;
        private DataGridViewTextBoxColumn deadlineColumn;
        private DataGridViewCheckBoxColumn isClosedColumn;
        private IdentityColumn idColumn;
        private IdentityColumn avatarIdColumn;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem firmBtn;
        private ToolStripMenuItem OfferNoteBtn;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem downloadNewVersionBtn;
        private ToolStripMenuItem PoductAuxBtn;
        private ToolStripMenuItem productExtraDataBtn;
        private ToolStripMenuItem projectInfoBtn;
        private ToolStripMenuItem productTypeInfoBtn;
        private ToolStripDropDownButton LeasingProjectMenu;
        private ToolStripMenuItem LeasingProjectBtn;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem LeasingFileBtn;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem LeasingOfferBtn;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem checkProductDeliveryBtn;
        private ToolStripMenuItem freeProductBtn;
        private ToolStripMenuItem workerInfoBtn;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem WorkersBtn;
        private ToolStripSeparator toolStripSeparator22;
        private TabControl tabControl;
        private TabPage todoPage;
        private TabPage productPage;
        private Panel productFiletrPanel;
        private BrowserToolStrip browserToolStrip1;
        private Panel panel6;
        private Panel panel1;
        private CBrowserGrid ProductBrowser;
        private Label nevLabel;
        /// <summary>
        /// Filter-type selector for the product name filter. Its FilterType feeds
        /// SqlFilter.BuildFilter in ProductBrowser_RecRefreshCommand, and Frame_Shown sets its
        /// SelectedIndex to 3 at the end of startup.
        /// </summary>
        private FComboBox nameCombo;
        private TextBox nameTextEdit;
        private Label label2;
        private FComboBox identCombo;
        private TextBox identTextBox;
        private Label label1;
        private FComboBox serisalNrCombo;
        private TextBox seriaNrTextBox;
        private BindingSource leasingProductBindingSource;
        /// <summary>
        /// Filled only from ProductBrowser_RecRefreshCommand with three filter strings built from
        /// the product filter panel.
        /// </summary>
        private LeasingFrameDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter;
        private DataGridViewTextBoxColumn nameProductColumn;
        private DataGridViewTextBoxColumn identifierColumn;
        private DataGridViewTextBoxColumn serialNumberColumn;
        private DecimalColumn valueColumn;
        private DecimalColumn operatingFeeColumn;
        private IdentityColumn idproductColumn;
        private IdentityColumn avatarIdProductColumn;
        private DataGridViewTextBoxColumn leasingProductTypeIdDataGridViewTextBoxColumn;
        private Panel panel2;
        private Label label3;
        private BindingSource closeTodoBindingSource;
        private LeasingFrameDataSetTableAdapters.CloseTodoTableAdapter closeTodoTableAdapter;
        /// <summary>
        /// Designer container that owns the binding sources created with it. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 
        /// </summary>
        public LeasingFrame()
        {
            // Controls, data bindings and event handlers are created first. The base connection
            // setup follows, before the Load and Shown events can fire.
            InitializeComponent();
            base.SetConnection();

            RuntimePolicyHelper.Initialize();  //ezt kell használni másképpen nem működik a fuggofunk
        }

        /// <summary>
        /// Frame betöltő
        /// </summary>
        private void Frame_Load(object sender, EventArgs e)
        {
            // Runs on Load, before the form is visible, so the designer placeholder texts of the
            // three labels are replaced before the user sees them.
            ShowAbout();
        }
        

        /// <summary>
        /// Frame megjelenítve: mindig meghívódik de csak az első megjelenítés után.
        /// </summary>
        private void Frame_Shown(object sender, EventArgs e)
        {
            // Startup sequence: database check, login, forced password change, profile XML, table
            // checks, revision check, licence check, then data binding. Each abort path sets Tag
            // to Abort and calls Close before returning, so nothing after a failed step runs.
            bool ok;
            int loginState;
            string loginName;
            string loginPassword;
            bool cancel;
            bool okToLogin;
            bool oneUser;
            XmlDocument xmlProfile;
            XmlNode xmlFavoritesNode;
            // Ha van aktuálisan megnyitott adatbázis
            if (!DbIsOpen)
            {
                // Without an open database no login is tried; the form closes with Tag marked as
                // aborted.
                Tag = DialogResult.Abort;
                Close();
                return;
            }

            // Bejelentkezés
            ok = true;
            // cancel stays false when the first Login result is not 2, so the final check then
            // depends only on loginState.
            cancel = false;
            // Mivel ahhoz hogy a bejelentkezési ablakot ki lehessen dolgozni be kell jelentkezni, ezért előbb programból belépteetjük a "batch" usert. 
            loginState = 2;
            // ok is always true at this point, so the parameterless Login always runs. Its result
            // uses the same codes handled below: 0 succeeds, 1 means the try count was reached, 2
            // means unknown user and 3 means locked user.
            if (ok)
                loginState = ContoUser.Login();

            // Program bejelentkezés
            if (loginState == 2)
            {
                // Bejelentkezés
                loginName = string.Empty;
                // The dialog loop below runs only when the parameterless login reported an unknown
                // user (2).
                loginPassword = string.Empty;
                okToLogin = true;
                // oneUser comes from the current alias row, so it stays false when no alias is
                // selected.
                oneUser = false;
                // Ha ki van kapcsolva a usereken a belépési ablakok megjelenítése ... 
                if(AppConfig.CurrentAlias != null)
                    oneUser = (bool)AppConfig.CurrentAlias[AppConfig.Aliases.OneUserColumn];
                // Amíg bejelentkezhet vagy el nem szondáztuk
                do
                {
                    // The fixed built-in login is tried only on the first pass and only for
                    // one-user aliases. If it fails with 2 or 3, okToLogin is already false, so
                    // the next pass shows the login dialog. Example: a one-user alias whose
                    // built-in login returns 2 shows the unknown-user warning, then the dialog.
                    if (okToLogin && oneUser)
                    {
                        loginName = "cobra";
                        loginPassword = "cobra";
                    }
                    else
                    {
                // ... hagyományos felhasználó ellenörzést végzünk, új ablakba bekérjük az adatokat
                        loginName = string.Empty;
                        loginPassword = string.Empty;
                        // GetLogin returns false when the user cancels the dialog; that sets
                        // cancel and ends the loop.
                        cancel = !LoginDialog.GetLogin(this, out loginName, out loginPassword);
                    }
                    // Cleared after every attempt, so the fixed login is used at most once per
                    // startup.
                    okToLogin = false;
                    if (!cancel)
                    {
                        // Result 0 ends the loop with success. Result 1 also ends it, because the
                        // loop only repeats while the state is above 1, and the check after the
                        // loop then aborts. Results 2 and 3 warn and ask again.
                        loginState = ContoUser.Login(loginName, loginPassword);
                        switch (loginState)
                        {
                            case 1:
                                CMessageBox.Warning(this, LocalText.LoginTryCountReached);
                                break;
                            case 2:
                                CMessageBox.Warning(this, LocalText.LoginUnknownUser);
                                break;
                            case 3:
                                CMessageBox.Warning(this, LocalText.LoginLockedUser);
                                break;
                        }
                    }
                    // Amíg jeleztünk hibát
                } while (!cancel && loginState > 1);
            }
            else
            {
                // Reached when the parameterless login did not return 2. A result of 0 continues
                // silently, 1 and 3 get a warning, and any other non-zero value reaches the abort
                // below with no message.
                switch (loginState)
                {
                    case 1:
                        CMessageBox.Warning(this, LocalText.LoginTryCountReached);
                        break;
                    case 3:
                        CMessageBox.Warning(this, LocalText.LoginLockedUser);
                        break;
                }
            }
            // Only loginState 0 with no cancel lets startup continue. Example: three unknown-user
            // attempts followed by a cancel leave cancel true and abort the start.
            if (cancel || loginState > 0)
            {
                Tag = DialogResult.Abort;
                Close();
                return;
            }

            // Ha akkor be kellene jelentkeznie !!!
            if (ContoUser.LoginState == ContoUser.LoginStates.MustLogin)
            {
                // A user in the MustLogin state has to set a password before the frame is usable.
                // ChangePassword keeps asking until a valid password is stored or the user
                // cancels.
                CMessageBox.Warning(this, LocalText.UserNeedPassword);
                // ok is reused here for the password result; false means the dialog was cancelled
                // without a valid password.
                ok = ChangePassword();
                // Ha mégsem csinálta meg 
                if (!ok)
                {
                    Tag = DialogResult.Abort;
                    Close();
                    return;
                }
            }

            // Alap felhasználó
            AddStatusLineUser(ContoUser.FullName);

            // Solution Favorites Node
            xmlProfile = new XmlDocument();
            // Favorites text that is not well-formed XML makes LoadXml throw. The finally block
            // does not catch, so the exception leaves Frame_Shown at this point.
            try
            {
                xmlProfile.LoadXml(ContoUser.Favorites);
                xmlFavoritesNode = xmlProfile["Favorites"];
            }
            finally
            {
                xmlProfile = null;
            }


            // CheckLeasingTables lets exceptions propagate. The three checks after it catch their
            // own exceptions and only warn, so a failure there does not stop startup.
            CheckLeasingTables();
            CheckUserChannelTable();
            CheckExtraDataTable();
            CheckSmsTable();

            // Close() inside CheckDataRevision does not return from this handler, so an aborted
            // start (Tag = Abort) returns here.
            CheckDataRevision();
            if (Equals(Tag, DialogResult.Abort)) return;

            // Licenc ellenőrzés
            li.Loaded();
            // Besides the demo-mode warning, this sets Abort only when showing the warning itself
            // throws.
            CheckLicenceFile();
            if (Equals(Tag, DialogResult.Abort)) return;

            // Confirm Exit Program
            DrawConfirmExit(); // ConfirmExitBtn rajzolása

            // Adds a fixed text to the status line; the version shown is not detected at runtime.
            AddDotnetVersionStatusLine();  //Dotnet verzió
            // Program settings are loaded once per startup, after all the checks have passed.
            settingsValue.Load();  //beállítás

            // One connection is shared by all five table adapters. It is opened here only if
            // closed and is then kept for every later Fill and Update these adapters run.
            frameConnection = ConnectionManager.GetSqlConnection();
            if (frameConnection.State == ConnectionState.Closed) frameConnection.Open();
            leasingTodoTableAdapter.Connection = frameConnection;
            leasingProductTableAdapter.Connection = frameConnection;
            avatarTableAdapter.Connection = frameConnection;
            closeTodoTableAdapter.Connection = frameConnection;
            contoUserTableAdapter.Connection = frameConnection;

            contoUserTableAdapter.Fill(leasingFrameDataSet.ContoUser);
            userCombo.SelectedValue = ContoUser.Id;

            refDateEdit.Value = DateTime.Today;
            TodoBrowserRefill();

            // Report checks run last, after the grids are bound and filled.
            CheckReports();

            // Only sets the initial filter type of the product name filter; nothing is loaded into
            // the product grid here.
            this.nameCombo.SelectedIndex = 3;
        }

        #region A2303
        /// <summary>
        /// Delegates to CheckReports.Verify and does not catch, so an exception from it leaves
        /// Frame_Shown.
        /// </summary>
        private void CheckReports()
        {

            CheckReports cr = new CheckReports();
            cr.Verify();

        }
        #endregion

        /// <summary>
        /// DAtabase verzió kiírása
        /// </summary>
        private void AddDababaseVersionStatusLine()
        {
            // The product id is set before reading Revision.Current, so the version read belongs
            // to this program. A 4-character revision gets a dot after two characters (1203
            // becomes "12.03"); any other length gets it after the first (305 becomes "3.05").
            Revision.Product = productId;
            string curr=Revision.Current.ToString();
            string CurrVersion=curr;
            if (curr.Length == 4)
            {
                CurrVersion = curr.Substring(0, 2) + "."+ curr.Substring(2,curr.Length-2);
            }
            else
            {
                CurrVersion = curr.Substring(0, 1) + "." + curr.Substring(1,curr.Length-1);
            }

            AddStatusLineItem(String.Format("Adatbázis verzió: {0}", CurrVersion), null, "DatabaseVersion", "Választott (csatolt) adatbázis verziója");
        }

        /// <summary>
        /// Dotnet verzió kiírása
        /// </summary>
        private void AddDotnetVersionStatusLine()
        {
            // The version text is a constant, so it has to be edited here when the required
            // runtime changes.
            AddStatusLineItem(".NET verzió: 4.5.1", null, "DotnetVersion", "Futtatáshoz szükséges minimális .NET verzió");
            
        }
        /// <summary>
        /// Ellenőrzi hogy a modul táblái létre lettek-e hozva
        /// </summary>
        private void CheckLeasingTables()
        {
            // Uses its own connection rather than the base Connection and closes it at the end. An
            // exception from any Verify call propagates to Frame_Shown before Close is reached.
            SqlConnection ownConnection = ConnectionManager.GetSqlConnection();
            ownConnection.Open();

            CheckLeasingTables checkLeasingTables = new CheckLeasingTables();
            // Verify calls run in this order on the same open connection; each one checks a
            // different table group.
            checkLeasingTables.VerifyIsExist(ownConnection);
            checkLeasingTables.VerifyIsExistProjectNote(ownConnection);
            checkLeasingTables.VerifyIsExistRelatedProduct(ownConnection);
            checkLeasingTables.VerifyIsExistProductVtsz(ownConnection);

            checkLeasingTables.VerifyIsExistProjectItem(ownConnection);
            checkLeasingTables.VerifyIsExistWorker(ownConnection);
            checkLeasingTables.VerifyIsExistProductStoreSpaces(ownConnection);
           

            ownConnection.Close();
        }

        /// <summary>
        /// Sms adattáblák létezik?
        /// </summary>
        private void CheckSmsTable()
        {
            // Any exception is turned into a warning, so startup continues without the SMS tables.
            try
            {
                CheckSmsTables checkSmsTables = new CheckSmsTables();
                checkSmsTables.VerifySmsData(base.Connection);
            }
               catch (Exception ex)
            {
                CMessageBox.Warning(this, "Sms adattáblák létrehozása sikertelen, sms nem hozhatók létre", ex.Message);
            }
        }

        /// <summary>
        /// Az UserChannel létezik?
        /// </summary>
        private void CheckUserChannelTable()
        {
            try
            {
                CheckUserChannelTable checkUserChannelTable = new CheckUserChannelTable();
                // The method called here is named VerifySmsData on this class too; failures are
                // only shown as a warning.
                checkUserChannelTable.VerifySmsData(base.Connection);
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, "ContoUserChannel adattábla létrehozása sikertelen", ex.Message);
            }
        }

       

        /// <summary>
        /// ExtraData létezik?
        /// </summary>
        private void CheckExtraDataTable()
        {
            try
            {
                CheckExtraDataTables checkExtraDataTables = new CheckExtraDataTables();
                // Failure to create the extra-data tables is reported, and startup continues.
                checkExtraDataTables.VerifyExtraData(base.Connection);
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, "Egyedi adattáblák létrehozása sikertelen, egyedi adatok nem hozhatók létre", ex.Message);
            }
        }

        /// <summary>
        /// Általános revíziók ellenőrzése, ha érdemes, akkor frissít
        /// </summary>
        private void CheckDataRevision()
        {
            // The product id is set first so that RevisionStatus, Expected and Current below refer
            // to this program.
            Revision.Product = productId;
            switch (Revision.RevisionStatus)
            {
                // The database is upgraded to the expected revision over the base Connection. If
                // the update throws, the start is aborted; otherwise startup continues.
                case Revision.Status.DatabaseNeedUpgrade:
                    UpdateDatabase updater = new UpdateDatabase();
                    try
                    {
                        updater.Execute(Revision.Expected.ToString(), Connection);
                    }
                    catch (Exception ex)
                    {
                        CMessageBox.Warning(this, "Adatbázis update hiba!", ex.Message);
                        Tag = DialogResult.Abort;
                        Close();
                    }
                    break;
                case Revision.Status.DatabaseTooLow:
                    // ok is never set to true, so a database that is too low always gets the
                    // warning and then aborts.
                    bool ok = false;
                    CMessageBox.Warning(this, string.Format(LocalText.DbVersionLow, Revision.Expected, Revision.Current));
                    if(!ok)
                    {
                        Tag = DialogResult.Abort;
                        Close();
                    }
                    break;
                // A database newer than the program also aborts after the warning. Statuses not
                // listed in this switch fall through with no action and let startup continue.
                case Revision.Status.DatabaseTooHigh:
                    CMessageBox.Warning(this, string.Format(LocalText.DbVersionHigh, Revision.Expected, Revision.Current));
                    Tag = DialogResult.Abort;
                    Close();
                    break;
            }
            
        }

        /// <summary>
        /// Ellenőrzi a licence file-t
        /// </summary>
        private void CheckLicenceFile()
        {
            // ELLENŐRZÉS
            li.ProgramId = 15;
            // ProgramId is set before Loaded, so the licence information is loaded for this
            // program id.
            li.Loaded();

            // DEMO verzió ellenőrzés
            if (!(li.ProductId == 15 || li.ProgramId == 15))
            {
                // The try wraps only the demo-mode warning box. The demo case does not stop
                // startup; only an exception from the box does.
                try
                {
                    CMessageBox.Warning(this, "Hibás, hiányzó vagy lejárt licenszfájl miatt a program demó módban fut!", "Max. rögzíthető bérlet ügyletek száma: 10");
                }
                catch (Exception ex)
                {
                    CMessageBox.Warning(this, "Nem értelmezett hiba, a programfutás nem folytatható!",ex.Message);
                    Tag = DialogResult.Abort;
                    Close();
                    return;
                }
            }
        }

        /// <summary>
        /// ConfirmExitBtn rajzolása
        /// </summary>
        private void DrawConfirmExit()
        {
            // The menu item shows a check image when exit confirmation is on and an empty image
            // when it is off. ConfirmExitBtn_Click calls this again after each toggle.
            if (ContoUser.ConfirmExit)
            {
                ConfirmExitBtn.Image = Resources.checked_menuitem;
            }
            else
            {
                ConfirmExitBtn.Image = Resources.empty;
            }
        }

        /// <summary>
        ///  Password request
        /// </summary>
        /// <returns></returns>
        private bool ChangePassword()
        {
            // Returns true only when SetPassword accepts a password. Example: the first entry is
            // rejected with a non-zero validity, its message is shown and the dialog opens again;
            // a second entry returning 0 ends the loop with true.
            bool ok = true;
            bool cancel = false;
            string newPassword = string.Empty;
            ContoUser.PasswordValidity rv = 0;
            do
            {
                // A cancelled dialog ends the loop at once; whatever rv was set earlier is then
                // irrelevant to the result.
                cancel = !PasswordDialog.GetPassword(this, out newPassword);
                if (!cancel)
                {
                    try
                    {
                        // A non-zero PasswordValidity keeps the loop running, and its message
                        // explains why the password was refused.
                        rv = ContoUser.SetPassword(newPassword);
                        if (rv != 0)
                        {
                            CMessageBox.Warning(this, ContoUser.PasswordValidityMessage(rv));
                        }
                    }
                    catch (Exception ex)
                    {
                        CMessageBox.Warning(this, ex);
                        // No password was set: it is asked again, and a cancel then reports failure.
                        rv = (ContoUser.PasswordValidity)(-1);
                    }
                }
            } while (!cancel && rv != 0);
            // Either a cancel or a final non-zero rv gives false. Frame_Shown aborts the start on
            // false, and the menu handler ignores it.
            if (cancel || rv != 0)
            {
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Frame lezárva: mielőtt a program megszűnne
        /// </summary>
        private void Frame_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs for every close, including aborted starts. The profile is saved only for a user
            // in the Regular login state.
            ProcessingExitProgram();
            if (ContoUser.LoginStates.Regular == ContoUser.LoginState)
            {
                XmlDocument xdoc = new XmlDocument();
                XmlNode node = xdoc.CreateNode(XmlNodeType.Element, "Favorites", string.Empty);
                xdoc.AppendChild(node);
                // The current tax year is copied into the user profile before it is saved.
                ContoUser.TaxYearId = Globals.CurrentTaxYearId;
                ContoUser.SaveUserProfile();
            }
        }
        
        /// <summary>
        /// About megjelenítése
        /// </summary>
        private void ShowAbout()
        {
            AboutInfo ai = new AboutInfo();
            titleLabel.Text = ai.Title;
            copyrightLabel.Text = ai.Copyright;
            productlabel.Text = ai.Product;
        }

        
        /// <summary>
        /// Processing Exit Program
        /// </summary>
        private void ProcessingExitProgram()
        {
            // Shows a wait box with the exit message while the form is closing.
            WaitBox wb = new WaitBox();
            wb.Line = "Program leállítási folyamat....";
            wb.Start("Kilépés programból",false);
        }


        private void ProductBrowser_RecRefreshCommand(object sender, EventArgs e)
        {
            // Each filter string is built from its combo's filter type and its text box. Fill then
            // replaces the LeasingProduct rows with the rows matching all three filters.
            string editNameFilter = SqlFilter.BuildFilter(nameCombo.FilterType, nameTextEdit.Text);
            string seriaNrFilter = SqlFilter.BuildFilter(serisalNrCombo.FilterType, seriaNrTextBox.Text);
            string identCode = SqlFilter.BuildFilter(identCombo.FilterType, identTextBox.Text);
            
            leasingProductTableAdapter.Fill(leasingFrameDataSet.LeasingProduct, editNameFilter, seriaNrFilter, identCode);
        }

        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            TodoBrowserRefill();
        }

        /// <summary>
        /// Kikeresi az aktuális teendőket és megjeleníti azokat.
        /// </summary>
        private void TodoBrowserRefill()
        {
            
            // With no selected user the query gets 0, and with a null date field it gets today.
            int user = 0;
            if (userCombo.SelectedValue != null) user = (int)userCombo.SelectedValue;
            
            DateTime refDate = DateTime.Today;
            if (!refDateEdit.DataField.IsNull) refDate = (DateTime)refDateEdit.Value;

            
            // ClearBeforeFill is true, so the grid shows only the rows from this query.
            leasingTodoTableAdapter.Fill(leasingFrameDataSet.LeasingTodo,refDate, user);    

        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            // An empty grid has no current row; returning here avoids reading cells from a null
            // row.
            if (Browser.CurrentRow == null) return;
          
            
            // The Avatar table is refilled for the row's SrcAvatarId. If no Avatar row matches,
            // nothing is opened.
            avatarTableAdapter.Fill(leasingFrameDataSet.Avatar, (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value);
            if (leasingFrameDataSet.Avatar.Rows.Count == 0)
                return;

            // Rows whose TableTypeId is 500 open in LeasingProductDialog; every other value opens
            // in LeasingProjectDialog. Both dialogs get the same avatar id.
            if ((int)leasingFrameDataSet.Avatar.Rows[0]["TableTypeId"]==500)
            {
                LeasingProductDialog LeasingProductDialog = new LeasingProductDialog(1111111111);
                LeasingProductDialog.AvatarId = (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value;
            

                if (LeasingProductDialog.ShowDialog() == DialogResult.OK)
                {
                    TodoBrowserRefill();
                }   
            }
            else
            {
                LeasingProjectDialog LeasingProjectDialog = new LeasingProjectDialog(1111111111,0);
                LeasingProjectDialog.AvatarId = (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value;


                if (LeasingProjectDialog.ShowDialog() == DialogResult.OK)
                {
                    TodoBrowserRefill();
                }   
            }


       }


        private void todoEventBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            EventDialog eventDialog = new EventDialog((int)Browser.CurrentRow.Cells[this.avatarIdColumn.Index].Value,0);
            if (eventDialog.ShowDialog() == DialogResult.OK)
            {
                TodoClosing();
            }   
        }

        private void closeNewDealineBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            TodoDialog todoDialog = new TodoDialog((int)Browser.CurrentRow.Cells[this.idColumn.Index].Value);
            todoDialog.IsNewDeadline = true;
            if (todoDialog.ShowDialog() == DialogResult.OK)
            {
                TodoBrowserRefill();
            }   
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            if (CMessageBox.Show(this, "A kiválasztott teendőt lezárni?", "Teendő lezárása", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, string.Empty) == DialogResult.No) return;
            TodoClosing();
        }

        private void TodoClosing()
        {
            closeTodoTableAdapter.Fill(leasingFrameDataSet.CloseTodo, (int)Browser.CurrentRow.Cells[this.idColumn.Index].Value);
            if (leasingFrameDataSet.CloseTodo.Rows.Count > 0)
            {
                LeasingFrameDataSet.CloseTodoRow closeTodoRow = (LeasingFrameDataSet.CloseTodoRow)leasingFrameDataSet.CloseTodo.Rows[0];
                closeTodoRow.IsClosed = true;
                closeTodoTableAdapter.Update(leasingFrameDataSet.CloseTodo);
                TodoBrowserRefill();
            }   

        
       }
        /// <summary>
        /// Ügylet kezelő megnyitása
        /// </summary>
       void iconPanel_Click(object sender, System.EventArgs e)
        {
             Forms.LeasingProjectBrowser LeasingProjectBrowser;
             LeasingProjectBrowser = new Forms.LeasingProjectBrowser();
             LeasingProjectBrowser.SafeShow();
        }

      /// <summary>
      /// Kölcsön ügylet megnyitása
      /// </summary>
      private void LeasingProjectBtn_Click(object sender, EventArgs e)
      {
          Forms.LeasingProjectBrowser LeasingProjectBrowser;
          LeasingProjectBrowser = new Forms.LeasingProjectBrowser();
          LeasingProjectBrowser.SafeShow();
      }
        /// <summary>
        /// Ügylet állomány megnyitása
        /// </summary>
      private void LeasingFileBtn_Click(object sender, EventArgs e)
      {
          Forms.LeasingFileBrowser LeasingFileBrowser;
          
          LeasingFileBrowser = new Forms.LeasingFileBrowser();
          // Shown modeless, so the frame stays usable while the file browser is open.
          LeasingFileBrowser.Show();
      }


      /// <summary>
      /// Ajánlat megnyitása
      /// </summary>
      private void LeasingOfferBtn_Click(object sender, EventArgs e)
      {
          Forms.OfferBrowser OfferBrowser;

          OfferBrowser = new Forms.OfferBrowser();
          OfferBrowser.Show();

      }

        /// <summary>
        /// Nyilvántartott termékek
        /// </summary>
      private void PruductDataBtn_Click(object sender, EventArgs e)
        {
            LeasingProductBrowser productBrowser = new LeasingProductBrowser();
            productBrowser.SafeShow();
        }

      

        /// <summary>
        /// Termékek egyedi adatai menüpont esemény
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productExtraDataBtn_Click(object sender, EventArgs e)
        {
            // Same browser as partnerExtraDataBtn_Click, differing only in the constructor
            // argument; IsCategory is false in both.
            ExtraDataBrowser extraDataBrowser = new ExtraDataBrowser(15);
            extraDataBrowser.IsCategory = false;
            extraDataBrowser.SafeShow();
        }

        /// <summary>
        /// Szolgáltatások menüpont esemény
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeasingServicesBtn_Click(object sender, EventArgs e)
        {
            LeasingServicesForm servicesForm = new LeasingServicesForm();
            // Modal: the frame waits until the services form closes.
            servicesForm.ShowDialog();
        }
        

        /// <summary>
        /// Termék adatok
        /// </summary>
        private void productTypeInfoBtn_Click(object sender, EventArgs e)
        {
            ProductInfoDialog PrInfo = new ProductInfoDialog();
            PrInfo.Show();
        }
        /// <summary>
        /// Ügylet adatok
        /// </summary>
        private void projectInfoBtn_Click(object sender, EventArgs e)
        {
            ProjectInfoDialog PrjInfo = new ProjectInfoDialog();
            PrjInfo.Show();
        }
        /// <summary>
        /// Ki/be szállítás ellenőrzése
        /// </summary>
        private void checkProductDeliveryBtn_Click(object sender, EventArgs e)
        {
            CheckDelivery cDelivery = new CheckDelivery();
            cDelivery.Show();
        }

       /// <summary>
        /// Szabad termékek
        /// </summary>
        private void freeProductBtn_Click_1(object sender, EventArgs e)
        {
            FreeProductBrowser freePrdBrowser = new FreeProductBrowser();
            freePrdBrowser.SafeShow();
        }

        

        /// <summary>
        /// Munkatárs adatok
        /// </summary>
        private void workerInfoBtn_Click(object sender, EventArgs e)
        {
            WorkerInfoDialog workerInfoDialog = new WorkerInfoDialog();
            workerInfoDialog.Show();
        }

        


        #region Menü bejegyzések kezelése

        /// <summary>
        /// Partnerek (ügyfelek)
        /// </summary>
        private void partnerBtn_Click(object sender, EventArgs e)
        {
            PartnerBrowserHandler partnerBrowserHandler = new PartnerBrowserHandler();
            // The partner browser is set up with dialog type 1 before it is shown.
            partnerBrowserHandler.PartnerDialogType = 1;
            partnerBrowserHandler.Show();
        }

        private void partnerExtraDataBtn_Click(object sender, EventArgs e)
        {
            ExtraDataBrowser extraDataBrowser = new ExtraDataBrowser(11);
            extraDataBrowser.IsCategory = false;
            extraDataBrowser.SafeShow();
        }

        /// <summary>
        /// Kategóriák
        /// </summary>
        private void categoryBtn_Click(object sender, EventArgs e)
        {
            CategoriesFormHandler categoryBrowserForm = new CategoriesFormHandler();
            // The category form gets a fixed table type filter and no preselected category.
            categoryBrowserForm.TableTypeIdFilter = 97;
            categoryBrowserForm.CategoryId = 0;
            categoryBrowserForm.ShowDialog(this);
        }

        /// <summary>
        /// Hívásfogadás választása
        /// </summary>
        private void channelBtn_Click(object sender, EventArgs e)
        {
            ChannelsFormHandler channelForm = new ChannelsFormHandler();
            channelForm.ShowDialog();
        }

        /// <summary>
        /// Azonosítók
        /// </summary>
        private void IdentifierBtn_Click(object sender, EventArgs e)
        {
            ClientNoFormHandler clientNoForm = new ClientNoFormHandler();
            clientNoForm.ShowDialog(this);
        }

        /// <summary>
        /// Kontakt személyek
        /// </summary>
        private void contactBtn_Click(object sender, EventArgs e)
        {
            ContactBrowserHandler contactBrowserForm = new ContactBrowserHandler();
            contactBrowserForm.Show();
        }

        #endregion

         /// <summary>
        /// Lista formátumok betöltése / Lista formátumok kezelése
        /// </summary>
        private void ReportBrowserBtn_Click(object sender, EventArgs e)
        {
            // The program id is passed so the report browser can work with this program's reports.
            ReportBrowser reportBrowser = new ReportBrowser(productId);//program azonosítóval, hogy esetleg csak a kapcsolódó riportok legyenek megjelenítve
            reportBrowser.Show();
        }
        

        private void PartnerTextImportBtn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Felhasználó kommunikációs csatornák
        /// </summary>
        private void ContoUserChannelBtn_Click(object sender, EventArgs e)
        {
            // Opened through the SafeShowDialog call rather than ShowDialog.
            ContoUserChannels contoUserChannels = new ContoUserChannels();
            contoUserChannels.SafeShowDialog();
        }

        /// <summary>
        /// Saját cég adatok
        /// </summary>
        private void firmBtn_Click(object sender, EventArgs e)
        {
            FirmDialogHandler firmHandler = new FirmDialogHandler();
            firmHandler.Show();
        }

        #region A2371

        /// <summary>
        /// Kategóriák
        /// </summary>
        private void LeasingCategoryBtn_Click(object sender, EventArgs e)
        {
            LeasingCategoryForm leasingCategoryForm = new LeasingCategoryForm();
            leasingCategoryForm.ShowDialog();
        }

        /// <summary>
        /// Termék típusok
        /// </summary>
        private void ProductTypeBtn_Click(object sender, EventArgs e)
        {
            ProductTypeForm productTypeForm = new ProductTypeForm();
            productTypeForm.ShowDialog();
        }

        /// <summary>
        /// Üzemen kívül típusok
        /// </summary>
        private void OutOrderTypeBtn_Click(object sender, EventArgs e)
        {
            OutOrderTypeForm outOrderTypeForm = new OutOrderTypeForm();
            outOrderTypeForm.ShowDialog();
        }

        /// <summary>
        /// Munkatársak 
        /// </summary>
        private void WorkersBtn_Click(object sender, EventArgs e)
        {
            WorkerForm WorkerForm = new WorkerForm();
            WorkerForm.ShowDialog();
        }

        /// <summary>
        /// Esemény típusok
        /// </summary>
        private void EventCategoryBtn_Click(object sender, EventArgs e)
        {
            CategoryForm eventCategoryForm = new CategoryForm();
            eventCategoryForm.ShowDialog();
        }
        /// <summary>
        /// Gyártók
        /// </summary>
        private void ManufacturerBtn_Click(object sender, EventArgs e)
        {
            ManufacturerForm man = new ManufacturerForm();
            man.ShowDialog();

        }

        /// <summary>
        /// Ajánlat megjegyzés törzsadat
        /// </summary>
        private void OfferNoteBtn_Click(object sender, EventArgs e)
        {
            OfferNoteForm OAForm = new OfferNoteForm();
            OAForm.ShowDialog();
        }

        /// <summary>
        /// Termék kiegészítők törzsadat
        /// </summary>
        private void PoductAuxBtn_Click(object sender, EventArgs e)
        {
            ProductItemForm OAForm = new ProductItemForm();
            OAForm.ShowDialog();
        }

        #endregion


        /// <summary>
        /// Leasing Project paraméterek
        /// </summary>
        private void ProgramParamBtn_Click(object sender, EventArgs e)
        {
             SettingDialog settingDialog = new SettingDialog();
             settingDialog.ShowDialog();
        }


       
        /// <summary>
        /// Adatbázis beállítások
        /// </summary>
        private void DatabaseSettingsBtn_Click(object sender, EventArgs e)
        {
            AliasBrowser aliasBrowser = new AliasBrowser();
            aliasBrowser.Show();
        }

        /// <summary>
        /// Kezelési beállítások
        /// </summary>
        private void GeneralSettingsBtn_Click(object sender, EventArgs e)
        {
            // The using block disposes the modal dialog as soon as it closes.
            using (ClientProfileDialog dialog = new ClientProfileDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Saját jelszó módosítás
        /// </summary>
        private void PaswordModifingBtn_Click(object sender, EventArgs e)
        {
            // The result is ignored: a cancel simply leaves the current password in place.
            ChangePassword();
        }

        /// <summary>
        /// Kilépéskor rákérdezés
        /// </summary>
        private void ConfirmExitBtn_Click(object sender, EventArgs e)
        {
            // Flips the user's exit-confirmation flag; DrawConfirmExit then updates the menu image
            // to match.
            if (ContoUser.ConfirmExit)
            {
                ContoUser.ConfirmExit = false;
            }
            else
            {
                ContoUser.ConfirmExit = true;
            }

            DrawConfirmExit();
        }

        /// <summary>
        /// Névjegy
        /// </summary>
        private void AboutBtn_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }

        /// <summary>
        /// Licenc ellenőrző
        /// </summary>
        private void LicenceCheckingBtn_Click(object sender, EventArgs e)
        {
            // The licence viewer gets the directory of the running executable.
            string exePath = Path.GetDirectoryName(Application.ExecutablePath);
            LicenceViewForm licViewForm = new LicenceViewForm(exePath);
            licViewForm.Show();
        }


       
         /// <summary>
        /// Hibanapló kürítése
        /// </summary>
        private void DeleteErrorLogBtn_Click(object sender, EventArgs e)
        {
            // No (Button2) is the default answer. After a Yes, the log file is deleted only if it
            // exists, success is reported even when there was no file, and any IO exception is
            // shown as a warning.
            if (CMessageBox.Show(
                this,
                "Müvelet indulhat?",
                string.Empty,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2,string.Empty) == DialogResult.No) return;


            String Path;
            Path = CApplicationContext.LogFileName;
            try
            {
                if (File.Exists(Path))
                {
                    File.Delete(Path);                    
                }
                CMessageBox.Success();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);                
            }            
        }


        /// <summary>
        /// Open Error Log
        /// </summary>
        private void OpenErrorLogBtn_Click(object sender, EventArgs e)
        {           
            ShowErrorLog();
        }


        /// <summary>
        /// Programból kilépés
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which runs the exit wait box and the profile save in
            // Frame_FormClosed.
            Close();
        }

        

        private void downloadNewVersionBtn_Click(object sender, EventArgs e)
        {
          
            // The update check runs only after the user confirms; No is the default answer.
            if (CMessageBox.Show(
                   this,
                   "Verzió frissítés indulhat?",
                   "Verzió frissítés",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button2,string.Empty) == DialogResult.No) return;

            WaitBox wb = new WaitBox();
            wb.Line = "Verzió frissítés";
            try
            {
              
                AboutInfo ai = new AboutInfo();

                CheckNewVersion verification = new CheckNewVersion();
                // The program id and AboutInfo's short version are passed to the check. When no
                // newer version is reported, only a message is shown.
                if (verification.IsNewVersion(productId, ai.ShortVersion))
                {
                    wb.Start("Hosszantartó művelet", true);
                    wb.Stop();
                    CMessageBox.Success();
                }
                else
                {
                    CMessageBox.Success(this, "Nincs új verzió!");
                }
            }
            catch (Exception ex)
            {
                wb.Stop();
                CMessageBox.Warning(this, "Hiba a frissítés letöltésében!", ex.Message);
                
            }
            
        }

        /// <summary>
        /// Erőforrások felszabadítása
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and its components, then lets the base form release
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeasingFrame));
            this.mainMenuPanel = new Panel();
            this.tabControl = new TabControl();
            this.todoPage = new TabPage();
            this.Browser = new CBrowserGrid();
            this.todoDateColumn = new DateColumn();
            this.nameColumn = new DataGridViewTextBoxColumn();
            this.fullNameColumn = new DataGridViewTextBoxColumn();
            this.deadlineColumn = new DataGridViewTextBoxColumn();
            this.isClosedColumn = new DataGridViewCheckBoxColumn();
            this.idColumn = new IdentityColumn();
            this.avatarIdColumn = new IdentityColumn();
            this.leasingTodoBindingSource = new BindingSource(this.components);
            this.leasingFrameDataSet = new LeasingFrameDataSet();
            this.sepPanel = new Panel();
            this.toolStripPanel = new Panel();
            this.panel3 = new Panel();
            this.browserToolStrip = new BrowserToolStrip();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.CloseTodoBtn = new ToolStripDropDownButton();
            this.todoEventBtn = new ToolStripMenuItem();
            this.closeNewDealineBtn = new ToolStripMenuItem();
            this.closeBtn = new ToolStripMenuItem();
            this.notePanel = new Panel();
            this.noteTextBox = new TextBox();
            this.noteLabel = new Label();
            this.filterPanel = new Panel();
            this.refDateEdit = new DateEdit();
            this.refDateLabel = new Label();
            this.userCombo = new CComboBox();
            this.contoUserBindingSource = new BindingSource(this.components);
            this.responsibleLabel = new Label();
            this.productPage = new TabPage();
            this.ProductBrowser = new CBrowserGrid();
            this.nameProductColumn = new DataGridViewTextBoxColumn();
            this.identifierColumn = new DataGridViewTextBoxColumn();
            this.serialNumberColumn = new DataGridViewTextBoxColumn();
            this.valueColumn = new DecimalColumn();
            this.operatingFeeColumn = new DecimalColumn();
            this.idproductColumn = new IdentityColumn();
            this.avatarIdProductColumn = new IdentityColumn();
            this.leasingProductTypeIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.leasingProductBindingSource = new BindingSource(this.components);
            this.panel6 = new Panel();
            this.browserToolStrip1 = new BrowserToolStrip();
            this.panel1 = new Panel();
            this.productFiletrPanel = new Panel();
            this.label2 = new Label();
            this.identCombo = new FComboBox();
            this.identTextBox = new TextBox();
            this.label1 = new Label();
            this.serisalNrCombo = new FComboBox();
            this.seriaNrTextBox = new TextBox();
            this.nevLabel = new Label();
            this.nameCombo = new FComboBox();
            this.nameTextEdit = new TextBox();
            this.panel2 = new Panel();
            this.panel5 = new Panel();
            this.titleLabel = new Label();
            this.productlabel = new Label();
            this.titleLabel2 = new Label();
            this.copyrightLabel = new Label();
            this.ProgramSettingsBtn = new ToolStripMenuItem();
            this.CustomerSettinsBtn = new ToolStripMenuItem();
            this.panel4 = new Panel();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.ProductMenu = new ToolStripDropDownButton();
            this.PruductDataBtn = new ToolStripMenuItem();
            this.productExtraDataBtn = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.LeasingServicesBtn = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.InfoMenu = new ToolStripDropDownButton();
            this.projectInfoBtn = new ToolStripMenuItem();
            this.productTypeInfoBtn = new ToolStripMenuItem();
            this.workerInfoBtn = new ToolStripMenuItem();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.freeProductBtn = new ToolStripMenuItem();
            this.toolStripSeparator21 = new ToolStripSeparator();
            this.checkProductDeliveryBtn = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.MaintenanceMenu = new ToolStripDropDownButton();
            this.ReportBrowserBtn = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.PartnerTextImportBtn = new ToolStripMenuItem();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.ContoUserChannelBtn = new ToolStripMenuItem();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.firmBtn = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.BaseDataMenu = new ToolStripDropDownButton();
            this.LeasingCategoryBtn = new ToolStripMenuItem();
            this.ProductTypeBtn = new ToolStripMenuItem();
            this.OutOrderTypeBtn = new ToolStripMenuItem();
            this.WorkersBtn = new ToolStripMenuItem();
            this.EventCategoryBtn = new ToolStripMenuItem();
            this.ManufacturerBtn = new ToolStripMenuItem();
            this.PoductAuxBtn = new ToolStripMenuItem();
            this.toolStripSeparator22 = new ToolStripSeparator();
            this.OfferNoteBtn = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.SettingsMenu = new ToolStripDropDownButton();
            this.ProgramParamBtn = new ToolStripMenuItem();
            this.DatabaseSettingsBtn = new ToolStripMenuItem();
            this.GeneralSettingsBtn = new ToolStripMenuItem();
            this.PaswordModifingBtn = new ToolStripMenuItem();
            this.ConfirmExitBtn = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.HelpMenu = new ToolStripDropDownButton();
            this.AboutBtn = new ToolStripMenuItem();
            this.LicenceCheckingBtn = new ToolStripMenuItem();
            this.ErrorLogMenu = new ToolStripMenuItem();
            this.OpenErrorLogBtn = new ToolStripMenuItem();
            this.DeleteErrorLogBtn = new ToolStripMenuItem();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.downloadNewVersionBtn = new ToolStripMenuItem();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.Exit = new ToolStripButton();
            this.mainMenuToolStrip = new ToolStrip();
            this.LeasingProjectMenu = new ToolStripDropDownButton();
            this.LeasingProjectBtn = new ToolStripMenuItem();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.LeasingFileBtn = new ToolStripMenuItem();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.LeasingOfferBtn = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.PartnerMenu = new ToolStripDropDownButton();
            this.partnerBtn = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.contactBtn = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.categoryBtn = new ToolStripMenuItem();
            this.channelBtn = new ToolStripMenuItem();
            this.IdentifierBtn = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.partnerExtraDataBtn = new ToolStripMenuItem();
            this.contoUserTableAdapter = new LeasingFrameDataSetTableAdapters.ContoUserTableAdapter();
            this.leasingTodoTableAdapter = new LeasingFrameDataSetTableAdapters.LeasingTodoTableAdapter();
            this.closeTodoBindingSource = new BindingSource(this.components);
            this.closeTodoTableAdapter = new LeasingFrameDataSetTableAdapters.CloseTodoTableAdapter();
            this.avatarBindingSource = new BindingSource(this.components);
            this.avatarTableAdapter = new LeasingFrameDataSetTableAdapters.AvatarTableAdapter();
            this.leasingProductTableAdapter = new LeasingFrameDataSetTableAdapters.LeasingProductTableAdapter();
            this.label3 = new Label();
            this.MainPanel.SuspendLayout();
            this.mainMenuPanel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.todoPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingTodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFrameDataSet)).BeginInit();
            this.toolStripPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).BeginInit();
            this.browserToolStrip.SuspendLayout();
            this.notePanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contoUserBindingSource)).BeginInit();
            this.productPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.productFiletrPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.mainMenuToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeTodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avatarBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.mainMenuPanel);
            this.MainPanel.Controls.Add(this.panel4);
            this.MainPanel.Controls.Add(this.mainMenuToolStrip);
            this.MainPanel.Size = new Size(984, 584);
            // 
            // mainMenuPanel
            // 
            this.mainMenuPanel.BackgroundImage = Resources.xxx;
            this.mainMenuPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.mainMenuPanel.Controls.Add(this.tabControl);
            this.mainMenuPanel.Controls.Add(this.panel2);
            this.mainMenuPanel.Controls.Add(this.panel5);
            this.mainMenuPanel.Dock = DockStyle.Fill;
            this.mainMenuPanel.Location = new Point(0, 26);
            this.mainMenuPanel.Name = "mainMenuPanel";
            this.mainMenuPanel.Padding = new Padding(6);
            this.mainMenuPanel.Size = new Size(984, 558);
            this.mainMenuPanel.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.todoPage);
            this.tabControl.Controls.Add(this.productPage);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(410, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(568, 546);
            this.tabControl.TabIndex = 13;
            // 
            // todoPage
            // 
            this.todoPage.Controls.Add(this.Browser);
            this.todoPage.Controls.Add(this.sepPanel);
            this.todoPage.Controls.Add(this.toolStripPanel);
            this.todoPage.Controls.Add(this.notePanel);
            this.todoPage.Controls.Add(this.filterPanel);
            this.todoPage.Location = new Point(4, 22);
            this.todoPage.Name = "todoPage";
            this.todoPage.Padding = new Padding(3);
            this.todoPage.Size = new Size(560, 520);
            this.todoPage.TabIndex = 0;
            this.todoPage.Text = "Teendők";
            this.todoPage.UseVisualStyleBackColor = true;
            // 
            // Browser
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 232, 216);
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = Color.White;
            this.Browser.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Browser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new DataGridViewColumn[] {
            this.todoDateColumn,
            this.nameColumn,
            this.fullNameColumn,
            this.deadlineColumn,
            this.isClosedColumn,
            this.idColumn,
            this.avatarIdColumn});
            this.Browser.DataSource = this.leasingTodoBindingSource;
            this.Browser.Dock = DockStyle.Fill;
            this.Browser.Location = new Point(3, 3);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.RowTemplate.Height = 19;
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.ShowOpenMulti = true;
            this.Browser.Size = new Size(554, 378);
            this.Browser.TabIndex = 3;
            this.Browser.TopCount = 100;
            this.Browser.RecOpenCommand += new EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecRefreshCommand += new EventHandler(this.Browser_RecRefreshCommand);
            // 
            // todoDateColumn
            // 
            this.todoDateColumn.DataPropertyName = "TodoDate";
            this.todoDateColumn.HeaderText = "Dátum";
            this.todoDateColumn.Name = "todoDateColumn";
            this.todoDateColumn.Resizable = DataGridViewTriState.True;
            this.todoDateColumn.Width = 75;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Megnevezés";
            this.nameColumn.Name = "nameColumn";
            // 
            // fullNameColumn
            // 
            this.fullNameColumn.DataPropertyName = "FullName";
            this.fullNameColumn.HeaderText = "Felelős";
            this.fullNameColumn.Name = "fullNameColumn";
            // 
            // deadlineColumn
            // 
            this.deadlineColumn.DataPropertyName = "Deadline";
            this.deadlineColumn.HeaderText = "Határidő";
            this.deadlineColumn.Name = "deadlineColumn";
            this.deadlineColumn.Width = 75;
            // 
            // isClosedColumn
            // 
            this.isClosedColumn.DataPropertyName = "IsClosed";
            this.isClosedColumn.HeaderText = "L";
            this.isClosedColumn.Name = "isClosedColumn";
            this.isClosedColumn.ToolTipText = "Lezárva";
            this.isClosedColumn.Width = 30;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 35;
            // 
            // avatarIdColumn
            // 
            this.avatarIdColumn.DataPropertyName = "SrcAvatarId";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.avatarIdColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.avatarIdColumn.HeaderText = "SrcAvatarId";
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Visible = false;
            this.avatarIdColumn.Width = 35;
            // 
            // leasingTodoBindingSource
            // 
            this.leasingTodoBindingSource.DataMember = "LeasingTodo";
            this.leasingTodoBindingSource.DataSource = this.leasingFrameDataSet;
            // 
            // leasingFrameDataSet
            // 
            this.leasingFrameDataSet.DataSetName = "LeasingFrameDataSet";
            this.leasingFrameDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // sepPanel
            // 
            this.sepPanel.BackColor = Color.FromArgb(168, 173, 150);
            this.sepPanel.Dock = DockStyle.Bottom;
            this.sepPanel.Location = new Point(3, 381);
            this.sepPanel.Name = "sepPanel";
            this.sepPanel.Size = new Size(554, 1);
            this.sepPanel.TabIndex = 10;
            // 
            // toolStripPanel
            // 
            this.toolStripPanel.Controls.Add(this.panel3);
            this.toolStripPanel.Dock = DockStyle.Bottom;
            this.toolStripPanel.Location = new Point(3, 382);
            this.toolStripPanel.Name = "toolStripPanel";
            this.toolStripPanel.Size = new Size(554, 26);
            this.toolStripPanel.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.browserToolStrip);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(554, 26);
            this.panel3.TabIndex = 13;
            // 
            // browserToolStrip
            // 
            this.browserToolStrip.BackColor = Color.FromArgb(249, 247, 242);
            this.browserToolStrip.BrowserGrid = this.Browser;
            this.browserToolStrip.Dock = DockStyle.Fill;
            this.browserToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.browserToolStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator10,
            this.CloseTodoBtn});
            this.browserToolStrip.Location = new Point(0, 0);
            this.browserToolStrip.Name = "browserToolStrip";
            this.browserToolStrip.RenderMode = ToolStripRenderMode.System;
            this.browserToolStrip.Size = new Size(554, 26);
            this.browserToolStrip.TabIndex = 8;
            this.browserToolStrip.Text = "browserToolStrip1";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 26);
            // 
            // CloseTodoBtn
            // 
            this.CloseTodoBtn.DropDownItems.AddRange(new ToolStripItem[] {
            this.todoEventBtn,
            this.closeNewDealineBtn,
            this.closeBtn});
            this.CloseTodoBtn.Image = Resources.closed_worksheet;
            this.CloseTodoBtn.ImageTransparentColor = Color.Magenta;
            this.CloseTodoBtn.Name = "CloseTodoBtn";
            this.CloseTodoBtn.Size = new Size(120, 23);
            this.CloseTodoBtn.Text = "Teendő lezárása";
            // 
            // todoEventBtn
            // 
            this.todoEventBtn.Name = "todoEventBtn";
            this.todoEventBtn.Size = new Size(179, 22);
            this.todoEventBtn.Text = "Esemény rögzítéssel";
            this.todoEventBtn.Click += new EventHandler(this.todoEventBtn_Click);
            // 
            // closeNewDealineBtn
            // 
            this.closeNewDealineBtn.Name = "closeNewDealineBtn";
            this.closeNewDealineBtn.Size = new Size(179, 22);
            this.closeNewDealineBtn.Text = "Új határidővel";
            this.closeNewDealineBtn.Click += new EventHandler(this.closeNewDealineBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new Size(179, 22);
            this.closeBtn.Text = "Lezárással";
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            // 
            // notePanel
            // 
            this.notePanel.Controls.Add(this.noteTextBox);
            this.notePanel.Controls.Add(this.noteLabel);
            this.notePanel.Dock = DockStyle.Bottom;
            this.notePanel.Location = new Point(3, 408);
            this.notePanel.Name = "notePanel";
            this.notePanel.Padding = new Padding(0, 6, 0, 6);
            this.notePanel.Size = new Size(554, 77);
            this.notePanel.TabIndex = 9;
            // 
            // noteTextBox
            // 
            this.noteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingTodoBindingSource, "Note", true));
            this.noteTextBox.Dock = DockStyle.Bottom;
            this.noteTextBox.Location = new Point(0, 22);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.ScrollBars = ScrollBars.Vertical;
            this.noteTextBox.Size = new Size(554, 49);
            this.noteTextBox.TabIndex = 13;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new Point(-1, 6);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new Size(68, 13);
            this.noteLabel.TabIndex = 11;
            this.noteLabel.Text = "Megjegyzés:";
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.refDateEdit);
            this.filterPanel.Controls.Add(this.refDateLabel);
            this.filterPanel.Controls.Add(this.userCombo);
            this.filterPanel.Controls.Add(this.responsibleLabel);
            this.filterPanel.Dock = DockStyle.Bottom;
            this.filterPanel.Location = new Point(3, 485);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new Size(554, 32);
            this.filterPanel.TabIndex = 11;
            // 
            // refDateEdit
            // 
            this.refDateEdit.AutoCompleteMode = AutoCompleteMode.Append;
            this.refDateEdit.Location = new Point(377, 5);
            this.refDateEdit.Name = "refDateEdit";
            this.refDateEdit.Size = new Size(80, 21);
            this.refDateEdit.TabIndex = 82;
            // 
            // refDateLabel
            // 
            this.refDateLabel.AutoSize = true;
            this.refDateLabel.Location = new Point(272, 7);
            this.refDateLabel.Name = "refDateLabel";
            this.refDateLabel.Size = new Size(99, 13);
            this.refDateLabel.TabIndex = 81;
            this.refDateLabel.Text = "Viszonyítási dátum:";
            // 
            // userCombo
            // 
            this.userCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.userCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.userCombo.DataSource = this.contoUserBindingSource;
            this.userCombo.DisplayMember = "FullName";
            this.userCombo.FormattingEnabled = true;
            this.userCombo.Location = new Point(51, 4);
            this.userCombo.Name = "userCombo";
            this.userCombo.Size = new Size(200, 21);
            this.userCombo.TabIndex = 80;
            this.userCombo.ValueMember = "Id";
            // 
            // contoUserBindingSource
            // 
            this.contoUserBindingSource.DataMember = "ContoUser";
            this.contoUserBindingSource.DataSource = this.leasingFrameDataSet;
            // 
            // responsibleLabel
            // 
            this.responsibleLabel.AutoSize = true;
            this.responsibleLabel.Location = new Point(1, 7);
            this.responsibleLabel.Name = "responsibleLabel";
            this.responsibleLabel.Size = new Size(44, 13);
            this.responsibleLabel.TabIndex = 0;
            this.responsibleLabel.Text = "Felelős:";
            // 
            // productPage
            // 
            this.productPage.Controls.Add(this.ProductBrowser);
            this.productPage.Controls.Add(this.panel6);
            this.productPage.Controls.Add(this.browserToolStrip1);
            this.productPage.Controls.Add(this.panel1);
            this.productPage.Controls.Add(this.productFiletrPanel);
            this.productPage.Location = new Point(4, 22);
            this.productPage.Name = "productPage";
            this.productPage.Padding = new Padding(3);
            this.productPage.Size = new Size(28, 205);
            this.productPage.TabIndex = 1;
            this.productPage.Text = "Termékek";
            this.productPage.UseVisualStyleBackColor = true;
            // 
            // ProductBrowser
            // 
            dataGridViewCellStyle5.BackColor = Color.FromArgb(237, 232, 216);
            this.ProductBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.ProductBrowser.AutoGenerateColumns = false;
            this.ProductBrowser.BackgroundColor = Color.White;
            this.ProductBrowser.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Tahoma", 8.25F);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            this.ProductBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ProductBrowser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProductBrowser.Columns.AddRange(new DataGridViewColumn[] {
            this.nameProductColumn,
            this.identifierColumn,
            this.serialNumberColumn,
            this.valueColumn,
            this.operatingFeeColumn,
            this.idproductColumn,
            this.avatarIdProductColumn,
            this.leasingProductTypeIdDataGridViewTextBoxColumn});
            this.ProductBrowser.DataSource = this.leasingProductBindingSource;
            this.ProductBrowser.Dock = DockStyle.Fill;
            this.ProductBrowser.Location = new Point(3, 3);
            this.ProductBrowser.MultiSelect = false;
            this.ProductBrowser.Name = "ProductBrowser";
            this.ProductBrowser.ShowDelete = false;
            this.ProductBrowser.ShowInsert = false;
            this.ProductBrowser.ShowOpen = false;
            this.ProductBrowser.ShowOpenMulti = true;
            this.ProductBrowser.Size = new Size(22, 122);
            this.ProductBrowser.TabIndex = 6;
            this.ProductBrowser.TopCount = 100;
            this.ProductBrowser.RecRefreshCommand += new EventHandler(this.ProductBrowser_RecRefreshCommand);
            // 
            // nameProductColumn
            // 
            this.nameProductColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nameProductColumn.DataPropertyName = "Name";
            this.nameProductColumn.HeaderText = "Megnevezés";
            this.nameProductColumn.Name = "nameProductColumn";
            // 
            // identifierColumn
            // 
            this.identifierColumn.DataPropertyName = "Identifier";
            this.identifierColumn.HeaderText = "Azonosító";
            this.identifierColumn.Name = "identifierColumn";
            // 
            // serialNumberColumn
            // 
            this.serialNumberColumn.DataPropertyName = "SerialNumber";
            this.serialNumberColumn.HeaderText = "Gyári szám";
            this.serialNumberColumn.Name = "serialNumberColumn";
            this.serialNumberColumn.Width = 120;
            // 
            // valueColumn
            // 
            this.valueColumn.DataPropertyName = "Value";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.valueColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.valueColumn.HeaderText = "Érték";
            this.valueColumn.Name = "valueColumn";
            this.valueColumn.Resizable = DataGridViewTriState.True;
            this.valueColumn.Width = 80;
            // 
            // operatingFeeColumn
            // 
            this.operatingFeeColumn.DataPropertyName = "OperatingFee";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.operatingFeeColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.operatingFeeColumn.HeaderText = "Bérleti díj";
            this.operatingFeeColumn.Name = "operatingFeeColumn";
            this.operatingFeeColumn.Resizable = DataGridViewTriState.True;
            this.operatingFeeColumn.Width = 80;
            // 
            // idproductColumn
            // 
            this.idproductColumn.DataPropertyName = "Id";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.idproductColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.idproductColumn.HeaderText = "Id";
            this.idproductColumn.Name = "idproductColumn";
            this.idproductColumn.ReadOnly = true;
            this.idproductColumn.Resizable = DataGridViewTriState.True;
            this.idproductColumn.Visible = false;
            this.idproductColumn.Width = 35;
            // 
            // avatarIdProductColumn
            // 
            this.avatarIdProductColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.avatarIdProductColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.avatarIdProductColumn.HeaderText = "AvatarId";
            this.avatarIdProductColumn.Name = "avatarIdProductColumn";
            this.avatarIdProductColumn.Resizable = DataGridViewTriState.True;
            this.avatarIdProductColumn.Visible = false;
            this.avatarIdProductColumn.Width = 35;
            // 
            // leasingProductTypeIdDataGridViewTextBoxColumn
            // 
            this.leasingProductTypeIdDataGridViewTextBoxColumn.DataPropertyName = "LeasingProductTypeId";
            this.leasingProductTypeIdDataGridViewTextBoxColumn.HeaderText = "LeasingProductTypeId";
            this.leasingProductTypeIdDataGridViewTextBoxColumn.Name = "leasingProductTypeIdDataGridViewTextBoxColumn";
            this.leasingProductTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // leasingProductBindingSource
            // 
            this.leasingProductBindingSource.DataMember = "LeasingProduct";
            this.leasingProductBindingSource.DataSource = this.leasingFrameDataSet;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(168, 172, 150);
            this.panel6.Dock = DockStyle.Bottom;
            this.panel6.Location = new Point(3, 125);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(22, 1);
            this.panel6.TabIndex = 5;
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = Color.FromArgb(249, 247, 242);
            this.browserToolStrip1.BrowserGrid = this.ProductBrowser;
            this.browserToolStrip1.Dock = DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Location = new Point(3, 126);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new Size(22, 25);
            this.browserToolStrip1.TabIndex = 1;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(168, 172, 150);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(3, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(22, 1);
            this.panel1.TabIndex = 4;
            // 
            // productFiletrPanel
            // 
            this.productFiletrPanel.Controls.Add(this.label2);
            this.productFiletrPanel.Controls.Add(this.identCombo);
            this.productFiletrPanel.Controls.Add(this.identTextBox);
            this.productFiletrPanel.Controls.Add(this.label1);
            this.productFiletrPanel.Controls.Add(this.serisalNrCombo);
            this.productFiletrPanel.Controls.Add(this.seriaNrTextBox);
            this.productFiletrPanel.Controls.Add(this.nevLabel);
            this.productFiletrPanel.Controls.Add(this.nameCombo);
            this.productFiletrPanel.Controls.Add(this.nameTextEdit);
            this.productFiletrPanel.Dock = DockStyle.Bottom;
            this.productFiletrPanel.Location = new Point(3, 152);
            this.productFiletrPanel.Name = "productFiletrPanel";
            this.productFiletrPanel.Size = new Size(22, 50);
            this.productFiletrPanel.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(377, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 13);
            this.label2.TabIndex = 59;
            this.label2.Text = "Azonosító:";
            // 
            // identCombo
            // 
            this.identCombo.Location = new Point(379, 21);
            this.identCombo.Name = "identCombo";
            this.identCombo.Size = new Size(85, 21);
            this.identCombo.TabIndex = 60;
            // 
            // identTextBox
            // 
            this.identTextBox.Location = new Point(470, 21);
            this.identTextBox.Name = "identTextBox";
            this.identTextBox.Size = new Size(76, 21);
            this.identTextBox.TabIndex = 58;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(189, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Gyáriszám:";
            // 
            // serisalNrCombo
            // 
            this.serisalNrCombo.Location = new Point(191, 21);
            this.serisalNrCombo.Name = "serisalNrCombo";
            this.serisalNrCombo.Size = new Size(85, 21);
            this.serisalNrCombo.TabIndex = 57;
            // 
            // seriaNrTextBox
            // 
            this.seriaNrTextBox.Location = new Point(282, 21);
            this.seriaNrTextBox.Name = "seriaNrTextBox";
            this.seriaNrTextBox.Size = new Size(76, 21);
            this.seriaNrTextBox.TabIndex = 55;
            // 
            // nevLabel
            // 
            this.nevLabel.AutoSize = true;
            this.nevLabel.Location = new Point(1, 5);
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new Size(30, 13);
            this.nevLabel.TabIndex = 53;
            this.nevLabel.Text = "Név:";
            // 
            // nameCombo
            // 
            this.nameCombo.Location = new Point(3, 21);
            this.nameCombo.Name = "nameCombo";
            this.nameCombo.Size = new Size(85, 21);
            this.nameCombo.TabIndex = 54;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Location = new Point(94, 21);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new Size(76, 21);
            this.nameTextEdit.TabIndex = 52;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(404, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(6, 546);
            this.panel2.TabIndex = 11;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = Resources.kolcsonzes;
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.titleLabel);
            this.panel5.Controls.Add(this.productlabel);
            this.panel5.Controls.Add(this.titleLabel2);
            this.panel5.Controls.Add(this.copyrightLabel);
            this.panel5.Dock = DockStyle.Left;
            this.panel5.Location = new Point(6, 6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(398, 546);
            this.panel5.TabIndex = 12;
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = Color.Transparent;
            this.titleLabel.Dock = DockStyle.Bottom;
            this.titleLabel.Font = new Font("Tahoma", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.titleLabel.ForeColor = Color.White;
            this.titleLabel.Location = new Point(0, 388);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(398, 59);
            this.titleLabel.TabIndex = 4;
            this.titleLabel.Text = "Kölcsön ügylet kezelő";
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // productlabel
            // 
            this.productlabel.BackColor = Color.Transparent;
            this.productlabel.Dock = DockStyle.Bottom;
            this.productlabel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.productlabel.ForeColor = Color.White;
            this.productlabel.Location = new Point(0, 447);
            this.productlabel.Name = "productlabel";
            this.productlabel.Size = new Size(398, 25);
            this.productlabel.TabIndex = 8;
            this.productlabel.Text = "product";
            this.productlabel.TextAlign = ContentAlignment.TopCenter;
            // 
            // titleLabel2
            // 
            this.titleLabel2.BackColor = Color.Transparent;
            this.titleLabel2.Dock = DockStyle.Bottom;
            this.titleLabel2.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.titleLabel2.ForeColor = Color.White;
            this.titleLabel2.Location = new Point(0, 472);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new Size(398, 19);
            this.titleLabel2.TabIndex = 5;
            this.titleLabel2.Text = "kölcsön ügyleteket kezelő program";
            this.titleLabel2.TextAlign = ContentAlignment.TopCenter;
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.BackColor = Color.Transparent;
            this.copyrightLabel.Dock = DockStyle.Bottom;
            this.copyrightLabel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.copyrightLabel.ForeColor = Color.White;
            this.copyrightLabel.Location = new Point(0, 491);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new Size(398, 55);
            this.copyrightLabel.TabIndex = 7;
            this.copyrightLabel.Text = "copyright";
            this.copyrightLabel.TextAlign = ContentAlignment.TopCenter;
            // 
            // ProgramSettingsBtn
            // 
            this.ProgramSettingsBtn.Name = "ProgramSettingsBtn";
            this.ProgramSettingsBtn.Size = new Size(32, 19);
            // 
            // CustomerSettinsBtn
            // 
            this.CustomerSettinsBtn.Name = "CustomerSettinsBtn";
            this.CustomerSettinsBtn.Size = new Size(32, 19);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(168, 173, 150);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(984, 1);
            this.panel4.TabIndex = 11;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // ProductMenu
            // 
            this.ProductMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.ProductMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.PruductDataBtn,
            this.productExtraDataBtn,
            this.toolStripSeparator4,
            this.LeasingServicesBtn});
            this.ProductMenu.Image = ((Image)(resources.GetObject("ProductMenu.Image")));
            this.ProductMenu.ImageTransparentColor = Color.Magenta;
            this.ProductMenu.Name = "ProductMenu";
            this.ProductMenu.RightToLeftAutoMirrorImage = true;
            this.ProductMenu.Size = new Size(68, 22);
            this.ProductMenu.Text = "Termékek";
            // 
            // PruductDataBtn
            // 
            this.PruductDataBtn.Name = "PruductDataBtn";
            this.PruductDataBtn.Size = new Size(180, 22);
            this.PruductDataBtn.Text = "Termék adatok";
            this.PruductDataBtn.Click += new EventHandler(this.PruductDataBtn_Click);
            // 
            // productExtraDataBtn
            // 
            this.productExtraDataBtn.Name = "productExtraDataBtn";
            this.productExtraDataBtn.Size = new Size(180, 22);
            this.productExtraDataBtn.Text = "Termék egyedi adatok";
            this.productExtraDataBtn.Click += new EventHandler(this.productExtraDataBtn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(177, 6);
            // 
            // LeasingServicesBtn
            // 
            this.LeasingServicesBtn.Name = "LeasingServicesBtn";
            this.LeasingServicesBtn.Size = new Size(180, 22);
            this.LeasingServicesBtn.Text = "Szolgáltatások";
            this.LeasingServicesBtn.Click += new EventHandler(this.LeasingServicesBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // InfoMenu
            // 
            this.InfoMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.InfoMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.projectInfoBtn,
            this.productTypeInfoBtn,
            this.workerInfoBtn,
            this.toolStripSeparator20,
            this.freeProductBtn,
            this.toolStripSeparator21,
            this.checkProductDeliveryBtn});
            this.InfoMenu.Image = ((Image)(resources.GetObject("InfoMenu.Image")));
            this.InfoMenu.ImageTransparentColor = Color.Magenta;
            this.InfoMenu.Name = "InfoMenu";
            this.InfoMenu.Size = new Size(114, 22);
            this.InfoMenu.Text = "Ellenőrzési funkciók";
            // 
            // projectInfoBtn
            // 
            this.projectInfoBtn.Name = "projectInfoBtn";
            this.projectInfoBtn.Size = new Size(206, 22);
            this.projectInfoBtn.Text = "Kölcsön ügylet adatok";
            this.projectInfoBtn.Click += new EventHandler(this.projectInfoBtn_Click);
            // 
            // productTypeInfoBtn
            // 
            this.productTypeInfoBtn.Name = "productTypeInfoBtn";
            this.productTypeInfoBtn.Size = new Size(206, 22);
            this.productTypeInfoBtn.Text = "Termék adatok";
            this.productTypeInfoBtn.Click += new EventHandler(this.productTypeInfoBtn_Click);
            // 
            // workerInfoBtn
            // 
            this.workerInfoBtn.Name = "workerInfoBtn";
            this.workerInfoBtn.Size = new Size(206, 22);
            this.workerInfoBtn.Text = "Munkatárs adatok";
            this.workerInfoBtn.Click += new EventHandler(this.workerInfoBtn_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new Size(203, 6);
            // 
            // freeProductBtn
            // 
            this.freeProductBtn.Name = "freeProductBtn";
            this.freeProductBtn.Size = new Size(206, 22);
            this.freeProductBtn.Text = "Szabad termékek";
            this.freeProductBtn.Click += new EventHandler(this.freeProductBtn_Click_1);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new Size(203, 6);
            // 
            // checkProductDeliveryBtn
            // 
            this.checkProductDeliveryBtn.Name = "checkProductDeliveryBtn";
            this.checkProductDeliveryBtn.Size = new Size(206, 22);
            this.checkProductDeliveryBtn.Text = "Ki/Visszaszállítás ellenőrzés";
            this.checkProductDeliveryBtn.Click += new EventHandler(this.checkProductDeliveryBtn_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // MaintenanceMenu
            // 
            this.MaintenanceMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.ReportBrowserBtn,
            this.toolStripSeparator13,
            this.PartnerTextImportBtn,
            this.toolStripSeparator15,
            this.ContoUserChannelBtn,
            this.toolStripSeparator16,
            this.firmBtn});
            this.MaintenanceMenu.ImageTransparentColor = Color.Magenta;
            this.MaintenanceMenu.Name = "MaintenanceMenu";
            this.MaintenanceMenu.Size = new Size(80, 22);
            this.MaintenanceMenu.Text = "Karbantartás";
            this.MaintenanceMenu.ToolTipText = "Karbantartás";
            // 
            // ReportBrowserBtn
            // 
            this.ReportBrowserBtn.Image = Resources.list_loading;
            this.ReportBrowserBtn.Name = "ReportBrowserBtn";
            this.ReportBrowserBtn.Size = new Size(256, 22);
            this.ReportBrowserBtn.Text = "Lista formátum betöltés";
            this.ReportBrowserBtn.Click += new EventHandler(this.ReportBrowserBtn_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(253, 6);
            this.toolStripSeparator13.Visible = false;
            // 
            // PartnerTextImportBtn
            // 
            this.PartnerTextImportBtn.Image = Resources.import;
            this.PartnerTextImportBtn.Name = "PartnerTextImportBtn";
            this.PartnerTextImportBtn.Size = new Size(256, 22);
            this.PartnerTextImportBtn.Text = "Partner import (text)";
            this.PartnerTextImportBtn.Visible = false;
            this.PartnerTextImportBtn.Click += new EventHandler(this.PartnerTextImportBtn_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(253, 6);
            // 
            // ContoUserChannelBtn
            // 
            this.ContoUserChannelBtn.Image = Resources.modify_mode;
            this.ContoUserChannelBtn.Name = "ContoUserChannelBtn";
            this.ContoUserChannelBtn.Size = new Size(256, 22);
            this.ContoUserChannelBtn.Text = "Felhasználó kommunikációs csatornák";
            this.ContoUserChannelBtn.Click += new EventHandler(this.ContoUserChannelBtn_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(253, 6);
            // 
            // firmBtn
            // 
            this.firmBtn.Name = "firmBtn";
            this.firmBtn.Size = new Size(256, 22);
            this.firmBtn.Text = "Saját cég adatok";
            this.firmBtn.Click += new EventHandler(this.firmBtn_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 25);
            // 
            // BaseDataMenu
            // 
            this.BaseDataMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.BaseDataMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.LeasingCategoryBtn,
            this.ProductTypeBtn,
            this.OutOrderTypeBtn,
            this.WorkersBtn,
            this.EventCategoryBtn,
            this.ManufacturerBtn,
            this.PoductAuxBtn,
            this.toolStripSeparator22,
            this.OfferNoteBtn});
            this.BaseDataMenu.Image = ((Image)(resources.GetObject("BaseDataMenu.Image")));
            this.BaseDataMenu.ImageTransparentColor = Color.Magenta;
            this.BaseDataMenu.Name = "BaseDataMenu";
            this.BaseDataMenu.Size = new Size(79, 22);
            this.BaseDataMenu.Text = "Törzsadatok";
            // 
            // LeasingCategoryBtn
            // 
            this.LeasingCategoryBtn.Image = Resources.modify_mode;
            this.LeasingCategoryBtn.Name = "LeasingCategoryBtn";
            this.LeasingCategoryBtn.Size = new Size(179, 22);
            this.LeasingCategoryBtn.Text = "Kategóriák";
            this.LeasingCategoryBtn.Click += new EventHandler(this.LeasingCategoryBtn_Click);
            // 
            // ProductTypeBtn
            // 
            this.ProductTypeBtn.Image = Resources.modify_mode;
            this.ProductTypeBtn.Name = "ProductTypeBtn";
            this.ProductTypeBtn.Size = new Size(179, 22);
            this.ProductTypeBtn.Text = "Termék típusok";
            this.ProductTypeBtn.Click += new EventHandler(this.ProductTypeBtn_Click);
            // 
            // OutOrderTypeBtn
            // 
            this.OutOrderTypeBtn.Image = Resources.modify_mode;
            this.OutOrderTypeBtn.Name = "OutOrderTypeBtn";
            this.OutOrderTypeBtn.Size = new Size(179, 22);
            this.OutOrderTypeBtn.Text = "Üzemen kívül típusok";
            this.OutOrderTypeBtn.Click += new EventHandler(this.OutOrderTypeBtn_Click);
            // 
            // WorkersBtn
            // 
            this.WorkersBtn.Image = Resources.modify_mode;
            this.WorkersBtn.Name = "WorkersBtn";
            this.WorkersBtn.Size = new Size(179, 22);
            this.WorkersBtn.Text = "Munkatársak";
            this.WorkersBtn.Click += new EventHandler(this.WorkersBtn_Click);
            // 
            // EventCategoryBtn
            // 
            this.EventCategoryBtn.Image = Resources.modify_mode;
            this.EventCategoryBtn.Name = "EventCategoryBtn";
            this.EventCategoryBtn.Size = new Size(179, 22);
            this.EventCategoryBtn.Text = "Esemény kategóriák";
            this.EventCategoryBtn.Click += new EventHandler(this.EventCategoryBtn_Click);
            // 
            // ManufacturerBtn
            // 
            this.ManufacturerBtn.Image = Resources.modify_mode;
            this.ManufacturerBtn.Name = "ManufacturerBtn";
            this.ManufacturerBtn.Size = new Size(179, 22);
            this.ManufacturerBtn.Text = "Gyártók";
            this.ManufacturerBtn.Click += new EventHandler(this.ManufacturerBtn_Click);
            // 
            // PoductAuxBtn
            // 
            this.PoductAuxBtn.Image = Resources.modify_mode;
            this.PoductAuxBtn.Name = "PoductAuxBtn";
            this.PoductAuxBtn.Size = new Size(179, 22);
            this.PoductAuxBtn.Text = "Egyéb termékek";
            this.PoductAuxBtn.Click += new EventHandler(this.PoductAuxBtn_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new Size(176, 6);
            // 
            // OfferNoteBtn
            // 
            this.OfferNoteBtn.Image = Resources.modify_mode;
            this.OfferNoteBtn.Name = "OfferNoteBtn";
            this.OfferNoteBtn.Size = new Size(179, 22);
            this.OfferNoteBtn.Text = "Ajánlat megjegyzés";
            this.OfferNoteBtn.Click += new EventHandler(this.OfferNoteBtn_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 25);
            // 
            // SettingsMenu
            // 
            this.SettingsMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.ProgramParamBtn,
            this.DatabaseSettingsBtn,
            this.GeneralSettingsBtn,
            this.PaswordModifingBtn,
            this.ConfirmExitBtn});
            this.SettingsMenu.ImageTransparentColor = Color.Magenta;
            this.SettingsMenu.Name = "SettingsMenu";
            this.SettingsMenu.Size = new Size(73, 22);
            this.SettingsMenu.Text = "Beállítások";
            // 
            // ProgramParamBtn
            // 
            this.ProgramParamBtn.Image = Resources.gear;
            this.ProgramParamBtn.Name = "ProgramParamBtn";
            this.ProgramParamBtn.Size = new Size(179, 22);
            this.ProgramParamBtn.Text = "Program beállítások";
            this.ProgramParamBtn.Click += new EventHandler(this.ProgramParamBtn_Click);
            // 
            // DatabaseSettingsBtn
            // 
            this.DatabaseSettingsBtn.Image = Resources.modify_mode;
            this.DatabaseSettingsBtn.Name = "DatabaseSettingsBtn";
            this.DatabaseSettingsBtn.Size = new Size(179, 22);
            this.DatabaseSettingsBtn.Text = "Adatbázis beállítások";
            this.DatabaseSettingsBtn.Click += new EventHandler(this.DatabaseSettingsBtn_Click);
            // 
            // GeneralSettingsBtn
            // 
            this.GeneralSettingsBtn.Image = Resources.modify_mode;
            this.GeneralSettingsBtn.Name = "GeneralSettingsBtn";
            this.GeneralSettingsBtn.Size = new Size(179, 22);
            this.GeneralSettingsBtn.Text = "Kezelési beállítások";
            this.GeneralSettingsBtn.Click += new EventHandler(this.GeneralSettingsBtn_Click);
            // 
            // PaswordModifingBtn
            // 
            this.PaswordModifingBtn.Image = Resources.modify_mode;
            this.PaswordModifingBtn.Name = "PaswordModifingBtn";
            this.PaswordModifingBtn.Size = new Size(179, 22);
            this.PaswordModifingBtn.Text = "Saját jelszó módosítás";
            this.PaswordModifingBtn.Click += new EventHandler(this.PaswordModifingBtn_Click);
            // 
            // ConfirmExitBtn
            // 
            this.ConfirmExitBtn.Name = "ConfirmExitBtn";
            this.ConfirmExitBtn.Size = new Size(179, 22);
            this.ConfirmExitBtn.Text = "Kilépéskor rákérdezés";
            this.ConfirmExitBtn.Click += new EventHandler(this.ConfirmExitBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.HelpMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.AboutBtn,
            this.LicenceCheckingBtn,
            this.ErrorLogMenu,
            this.toolStripSeparator18,
            this.downloadNewVersionBtn});
            this.HelpMenu.Image = ((Image)(resources.GetObject("HelpMenu.Image")));
            this.HelpMenu.ImageTransparentColor = Color.Magenta;
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new Size(45, 22);
            this.HelpMenu.Text = "Súgó";
            // 
            // AboutBtn
            // 
            this.AboutBtn.Image = Resources.info;
            this.AboutBtn.Name = "AboutBtn";
            this.AboutBtn.Size = new Size(156, 22);
            this.AboutBtn.Text = "Névjegy";
            this.AboutBtn.Click += new EventHandler(this.AboutBtn_Click);
            // 
            // LicenceCheckingBtn
            // 
            this.LicenceCheckingBtn.Image = Resources.unaccounted;
            this.LicenceCheckingBtn.Name = "LicenceCheckingBtn";
            this.LicenceCheckingBtn.Size = new Size(156, 22);
            this.LicenceCheckingBtn.Text = "Licenc ellenőrzés";
            this.LicenceCheckingBtn.Click += new EventHandler(this.LicenceCheckingBtn_Click);
            // 
            // ErrorLogMenu
            // 
            this.ErrorLogMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.OpenErrorLogBtn,
            this.DeleteErrorLogBtn});
            this.ErrorLogMenu.Name = "ErrorLogMenu";
            this.ErrorLogMenu.Size = new Size(156, 22);
            this.ErrorLogMenu.Text = "Hibanapló";
            // 
            // OpenErrorLogBtn
            // 
            this.OpenErrorLogBtn.Image = Resources.open;
            this.OpenErrorLogBtn.Name = "OpenErrorLogBtn";
            this.OpenErrorLogBtn.Size = new Size(122, 22);
            this.OpenErrorLogBtn.Text = "Megnyitás";
            this.OpenErrorLogBtn.Click += new EventHandler(this.OpenErrorLogBtn_Click);
            // 
            // DeleteErrorLogBtn
            // 
            this.DeleteErrorLogBtn.Image = Resources.delete;
            this.DeleteErrorLogBtn.Name = "DeleteErrorLogBtn";
            this.DeleteErrorLogBtn.Size = new Size(122, 22);
            this.DeleteErrorLogBtn.Text = "Törlés";
            this.DeleteErrorLogBtn.Click += new EventHandler(this.DeleteErrorLogBtn_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new Size(153, 6);
            this.toolStripSeparator18.Visible = false;
            // 
            // downloadNewVersionBtn
            // 
            this.downloadNewVersionBtn.Name = "downloadNewVersionBtn";
            this.downloadNewVersionBtn.Size = new Size(156, 22);
            this.downloadNewVersionBtn.Text = "Verzió ellenőrzés";
            this.downloadNewVersionBtn.Visible = false;
            this.downloadNewVersionBtn.Click += new EventHandler(this.downloadNewVersionBtn_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 25);
            // 
            // Exit
            // 
            this.Exit.Image = Resources.end_of_program;
            this.Exit.ImageTransparentColor = Color.Magenta;
            this.Exit.Name = "Exit";
            this.Exit.Size = new Size(61, 22);
            this.Exit.Text = "Kilépés";
            this.Exit.Click += new EventHandler(this.Exit_Click);
            // 
            // mainMenuToolStrip
            // 
            this.mainMenuToolStrip.BackColor = Color.Transparent;
            this.mainMenuToolStrip.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.mainMenuToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.mainMenuToolStrip.Items.AddRange(new ToolStripItem[] {
            this.LeasingProjectMenu,
            this.toolStripSeparator3,
            this.ProductMenu,
            this.toolStripSeparator2,
            this.InfoMenu,
            this.toolStripSeparator5,
            this.PartnerMenu,
            this.toolStripSeparator8,
            this.BaseDataMenu,
            this.toolStripSeparator11,
            this.MaintenanceMenu,
            this.toolStripSeparator9,
            this.SettingsMenu,
            this.toolStripSeparator1,
            this.HelpMenu,
            this.toolStripSeparator12,
            this.Exit});
            this.mainMenuToolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mainMenuToolStrip.Location = new Point(0, 0);
            this.mainMenuToolStrip.Name = "mainMenuToolStrip";
            this.mainMenuToolStrip.RenderMode = ToolStripRenderMode.System;
            this.mainMenuToolStrip.Size = new Size(984, 25);
            this.mainMenuToolStrip.TabIndex = 3;
            this.mainMenuToolStrip.Text = "toolStrip1";
            // 
            // LeasingProjectMenu
            // 
            this.LeasingProjectMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.LeasingProjectMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.LeasingProjectBtn,
            this.toolStripSeparator19,
            this.LeasingFileBtn,
            this.toolStripSeparator17,
            this.LeasingOfferBtn});
            this.LeasingProjectMenu.Image = ((Image)(resources.GetObject("LeasingProjectMenu.Image")));
            this.LeasingProjectMenu.ImageTransparentColor = Color.Magenta;
            this.LeasingProjectMenu.Name = "LeasingProjectMenu";
            this.LeasingProjectMenu.Size = new Size(125, 22);
            this.LeasingProjectMenu.Text = "Kölcsön ügylet adatok";
            // 
            // LeasingProjectBtn
            // 
            this.LeasingProjectBtn.Name = "LeasingProjectBtn";
            this.LeasingProjectBtn.Size = new Size(199, 22);
            this.LeasingProjectBtn.Text = "Kölcsön ügyletek";
            this.LeasingProjectBtn.Click += new EventHandler(this.LeasingProjectBtn_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new Size(196, 6);
            // 
            // LeasingFileBtn
            // 
            this.LeasingFileBtn.Name = "LeasingFileBtn";
            this.LeasingFileBtn.Size = new Size(199, 22);
            this.LeasingFileBtn.Text = "Kölcsön ügylet állományok";
            this.LeasingFileBtn.Click += new EventHandler(this.LeasingFileBtn_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new Size(196, 6);
            // 
            // LeasingOfferBtn
            // 
            this.LeasingOfferBtn.Name = "LeasingOfferBtn";
            this.LeasingOfferBtn.Size = new Size(199, 22);
            this.LeasingOfferBtn.Text = "Ajánlatok";
            this.LeasingOfferBtn.Click += new EventHandler(this.LeasingOfferBtn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            // 
            // PartnerMenu
            // 
            this.PartnerMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.PartnerMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.partnerBtn,
            this.toolStripSeparator6,
            this.contactBtn,
            this.toolStripSeparator7,
            this.categoryBtn,
            this.channelBtn,
            this.IdentifierBtn,
            this.toolStripSeparator14,
            this.partnerExtraDataBtn});
            this.PartnerMenu.Image = ((Image)(resources.GetObject("PartnerMenu.Image")));
            this.PartnerMenu.ImageTransparentColor = Color.Magenta;
            this.PartnerMenu.Name = "PartnerMenu";
            this.PartnerMenu.Size = new Size(66, 22);
            this.PartnerMenu.Text = "Partnerek";
            // 
            // partnerBtn
            // 
            this.partnerBtn.Name = "partnerBtn";
            this.partnerBtn.Size = new Size(198, 22);
            this.partnerBtn.Text = "Partner adatok";
            this.partnerBtn.Click += new EventHandler(this.partnerBtn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(195, 6);
            // 
            // contactBtn
            // 
            this.contactBtn.Name = "contactBtn";
            this.contactBtn.Size = new Size(198, 22);
            this.contactBtn.Text = "Kontakt személyek ";
            this.contactBtn.Click += new EventHandler(this.contactBtn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(195, 6);
            // 
            // categoryBtn
            // 
            this.categoryBtn.Name = "categoryBtn";
            this.categoryBtn.Size = new Size(198, 22);
            this.categoryBtn.Text = "Kategóriák";
            this.categoryBtn.Click += new EventHandler(this.categoryBtn_Click);
            // 
            // channelBtn
            // 
            this.channelBtn.Name = "channelBtn";
            this.channelBtn.Size = new Size(198, 22);
            this.channelBtn.Text = "Kommunikációs csatornák";
            this.channelBtn.Click += new EventHandler(this.channelBtn_Click);
            // 
            // IdentifierBtn
            // 
            this.IdentifierBtn.Name = "IdentifierBtn";
            this.IdentifierBtn.Size = new Size(198, 22);
            this.IdentifierBtn.Text = "Azonosítók";
            this.IdentifierBtn.Click += new EventHandler(this.IdentifierBtn_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(195, 6);
            // 
            // partnerExtraDataBtn
            // 
            this.partnerExtraDataBtn.Name = "partnerExtraDataBtn";
            this.partnerExtraDataBtn.Size = new Size(198, 22);
            this.partnerExtraDataBtn.Text = "Partner egyedi adatok";
            this.partnerExtraDataBtn.Click += new EventHandler(this.partnerExtraDataBtn_Click);
            // 
            // contoUserTableAdapter
            // 
            this.contoUserTableAdapter.ClearBeforeFill = true;
            // 
            // leasingTodoTableAdapter
            // 
            this.leasingTodoTableAdapter.ClearBeforeFill = true;
            // 
            // closeTodoBindingSource
            // 
            this.closeTodoBindingSource.DataMember = "CloseTodo";
            this.closeTodoBindingSource.DataSource = this.leasingFrameDataSet;
            // 
            // closeTodoTableAdapter
            // 
            this.closeTodoTableAdapter.ClearBeforeFill = true;
            // 
            // avatarBindingSource
            // 
            this.avatarBindingSource.DataMember = "Avatar";
            this.avatarBindingSource.DataSource = this.leasingFrameDataSet;
            // 
            // avatarTableAdapter
            // 
            this.avatarTableAdapter.ClearBeforeFill = true;
            // 
            // leasingProductTableAdapter
            // 
            this.leasingProductTableAdapter.ClearBeforeFill = true;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Dock = DockStyle.Bottom;
            this.label3.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 340);
            this.label3.Name = "label3";
            this.label3.Size = new Size(398, 48);
            this.label3.TabIndex = 9;
            this.label3.Text = "elreLix";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LeasingFrame
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new Size(1000, 700);
            this.MinimumSize = new Size(1000, 700);
            this.Name = "LeasingFrame";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Köcsönzés kezelő";
            this.FormClosed += new FormClosedEventHandler(this.Frame_FormClosed);
            this.Load += new EventHandler(this.Frame_Load);
            this.Shown += new EventHandler(this.Frame_Shown);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.mainMenuPanel.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.todoPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingTodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingFrameDataSet)).EndInit();
            this.toolStripPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).EndInit();
            this.browserToolStrip.ResumeLayout(false);
            this.browserToolStrip.PerformLayout();
            this.notePanel.ResumeLayout(false);
            this.notePanel.PerformLayout();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contoUserBindingSource)).EndInit();
            this.productPage.ResumeLayout(false);
            this.productPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingProductBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.productFiletrPanel.ResumeLayout(false);
            this.productFiletrPanel.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.mainMenuToolStrip.ResumeLayout(false);
            this.mainMenuToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeTodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avatarBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

     }
}
