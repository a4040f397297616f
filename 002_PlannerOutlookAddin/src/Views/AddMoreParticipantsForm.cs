/*
 * Collects extra participants in a dialog with two entry modes: searching online users or person
 * groups, or typing an e-mail, given name, surname and role. Three radio buttons pick the mode,
 * and each change raises SearchTypeChanged with a SearchTypeEnum value. The presenter is created
 * in the constructor with this form as its view, and the form exposes setters such as
 * SelectedSearchType, SetSearchResult and AddParticipant for it to call. AddParticipant keeps the
 * _selectedParticipants list and the semicolon-separated text field in step, and the key handlers
 * on that field remove whole entries from both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Planner.Domain.DTO.Person;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Presenters;
using Planner.OutlookAddin.Presenters.Interfaces;
using Planner.OutlookAddin.Views.Interfaces;

namespace Planner.OutlookAddin.Views
{
    public class AddMoreParticipantsForm : BaseForm, IAddMoreParticipantsView
    {
        /// <summary>
        /// Created in the constructor only after InitializeComponent, because its InitializeData
        /// call can reach the form's controls through the view interface.
        /// </summary>
        private readonly IAddMoreParticipantsPresenter _presenter;
        /// <summary>
        /// Must match the entries in SelectedParticipantsField one to one, because removal finds
        /// participants by the DisplayValue text cut out of that field.
        /// </summary>
        private readonly List<Participant> _selectedParticipants = new List<Participant>();
        /// <summary>
        /// Null until the first search result is set.
        /// </summary>
        private List<Participant> _currentSearchResults;
        /// <summary>
        /// Shared regular font for the search result rows, created on first use.
        /// </summary>
        private Font _regularItemFont;
        private IContainer components;
        private Label SearchTypeLabel;
        private Planner.OutlookAddin.ExtenderProviders.LocalizationExtenderProvider localizationExtenderProvider1;
        private RadioButton OnlineUserRadioButton;
        private RadioButton PersonGroupRadioButton;
        private TextBox SearchTextBox;
        private Button SearchButton;
        private ListView SearchResultListView;
        private Button SelectedParticipantsButton;
        private TextBox SelectedParticipantsField;
        private Button OkButton;
        private TabControl AddMoreParticipantsTabController;
        private TabPage AddUserByEmailTab;
        private Label RoleLabel;
        private TextBox SurNameTextBox;
        private Label SurNameLabel;
        private TextBox GivenNameTextBox;
        private Label GivenNameLabel;
        private TextBox EmailTextBox;
        private Label EmailLabel;
        private TabPage AddMoreParticipantsTab;
        private Button AddUserButten;
        private Planner.OutlookAddin.Controls.DropDownListCombobox RoleDropDown;
        private RadioButton UserByEmailRadioButton;
        /// <summary>
        /// Returns the live list rather than a copy, so a caller that changes it also changes the
        /// form's state.
        /// </summary>
        public List<Participant> SelectedParticipants => _selectedParticipants;
        /// <summary>
        /// DepartmentId is assigned before the presenter exists, so it is already set when
        /// InitializeData runs.
        /// </summary>
        public AddMoreParticipantsForm(Guid departmentId)
        {
            DepartmentId = departmentId;
            InitializeComponent();
            _presenter = new AddMoreParticipantsPresenter(this);
            _presenter.InitializeData();
            SearchResultListView.Columns.Add(LocalizationHelper.Translate("AddMoreParticipants.Name"));
            // Makes the single column fill the list width minus a small border and the vertical
            // scrollbar, so a long list shows no horizontal scrollbar.
            SearchResultListView.Columns[0].Width = SearchResultListView.Width - 4 - SystemInformation.VerticalScrollBarWidth;

            // Button appearance with a fixed 0x1 item size hides the tab headers, so pages change
            // only through SetTab.
            AddMoreParticipantsTabController.Appearance = TabAppearance.Buttons;
            AddMoreParticipantsTabController.ItemSize = new Size(0, 1);
            AddMoreParticipantsTabController.Multiline = true;
            AddMoreParticipantsTabController.SizeMode = TabSizeMode.Fixed;
        }

        public bool MeetingFormHasPersonParticipants { get; set; }
        public Guid TaskFormId { get; set; }
        public Guid DepartmentId { get; set; }
        public string SearchText { get { return SearchTextBox.Text; } set { SearchTextBox.Text = value; } }
        public string SelectedItemName { get
            {
                // MultiSelect is off, so at most one row is selected; null means nothing is
                // picked.
                return SearchResultListView.SelectedItems.Count == 0 ? null : SearchResultListView.SelectedItems[0].Text;
            } }

        /// <summary>
        /// The getter checks PersonGroup first, then OnlineUser, and treats anything else as
        /// UserByEmail. The setter switches the page first and then checks the matching radio
        /// button. Unknown values fall back to UserByEmail.
        /// </summary>
        public SearchTypeEnum SelectedSearchType
        {
            get
            {
                if (PersonGroupRadioButton.Checked) { return SearchTypeEnum.PersonGroupSearch; }
                return OnlineUserRadioButton.Checked ? SearchTypeEnum.UsernameSearch : SearchTypeEnum.UserByEmail;
            }

            set
            {
                SetTab(value);
                switch (value)
                {
                case SearchTypeEnum.PersonGroupSearch:
                    PersonGroupRadioButton.Checked = true;
                    break;
                case SearchTypeEnum.UsernameSearch:
                    OnlineUserRadioButton.Checked = true;
                    break;
                case SearchTypeEnum.UserByEmail:
                    UserByEmailRadioButton.Checked = true;
                    break;
                default:
                    UserByEmailRadioButton.Checked = true;
                    break;
                }
            }
        }

        public List<Participant> CurrentSearchResults
        {
            get
            {
                return _currentSearchResults;
            }
            set
            {
                _currentSearchResults = value;
                // Invoke runs the list update on the form's UI thread, so the setter can be called
                // from other threads once the window handle exists.
                this.Invoke(
                    new Action(() =>
                    {
                        SearchResultListView.Items.Clear();
                        // The list view sorts ascending, so the row order can differ from
                        // _currentSearchResults and rows are only identified by their text.
                        SearchResultListView.Items.AddRange(value.Select(v =>
                        {
                            var item = new ListViewItem(v.Name);
                            // The designer gives the list view a bold font, so each item is reset
                            // to regular.
                            item.Font = _regularItemFont ?? (_regularItemFont = new Font(item.Font, FontStyle.Regular));
                            return item;
                        }).ToArray());
                    }));
            }
        }

        public void AddParticipant(Participant participant)
        {
            _selectedParticipants.Add(participant);
            // Every entry ends in "; ". The Backspace and Delete handling depends on this format,
            // e.g. "Ann; Bob; ".
            SelectedParticipantsField.Text += participant.DisplayValue + "; ";
        }

        public void SetSearchResult(List<PersonResponseDto> foundPersons)
        {
            // Each found person becomes an OnlineUser participant named by its online username and
            // keyed by PersonStatusId.
            CurrentSearchResults = foundPersons
                .Select(p => new Participant { Name = p.OnlineUsername, Id = p.PersonStatusId, ParticipantTypeEnum = ParticipantTypeEnum.OnlineUser })
                .ToList();
        }

        public void SetSearchResult(List<Domain.PersonGroup> foundPersonGroups)
        {
            // Each found group becomes a PersonGroup participant keyed by PersonGroupId.
            CurrentSearchResults = foundPersonGroups
                .Select(pg => new Participant { Name = pg.Name, Id = pg.PersonGroupId, ParticipantTypeEnum = ParticipantTypeEnum.PersonGroup })
                .ToList();
        }

        public void SetTab(SearchTypeEnum searchType)
        {
            // Both search modes share the search page; every other value shows the add-by-email
            // page.
            if (searchType == SearchTypeEnum.PersonGroupSearch || searchType == SearchTypeEnum.UsernameSearch)
            {
                AddMoreParticipantsTabController.SelectedTab = AddMoreParticipantsTab;
            }
            else
            {
                AddMoreParticipantsTabController.SelectedTab = AddUserByEmailTab;
            }
        }

        public string Email {
            get
            {
                return EmailTextBox.Text;
            }
            set
            {
                // Setters go through InvokeIfRequired, while the getters read the text boxes
                // directly.
                InvokeIfRequired(new Action(() => { EmailTextBox.Text = value; }));
            }
        }
        public string GivenName
        {
            get
            {
                return GivenNameTextBox.Text;
            }
            set
            {
                InvokeIfRequired(new Action(() => { GivenNameTextBox.Text = value; }));
            }
        }
        public string SurName
        {
            get
            {
                return SurNameTextBox.Text;
            }
            set
            {
                InvokeIfRequired(new Action(() => { SurNameTextBox.Text = value; }));
            }
        }
        public TaskPersonStatusLinkRoleTypeDisplayObject SelectedRole
        {
            get
            {
                return RoleDropDown.SelectedItem as TaskPersonStatusLinkRoleTypeDisplayObject;
            }
            set
            {
                InvokeIfRequired(new Action(() => { RoleDropDown.SelectedItem = value; }));
            }
        }
        public List<TaskPersonStatusLinkRoleTypeDisplayObject> RoleTypes
        {
            get
            {
                return RoleDropDown.Items.Cast<TaskPersonStatusLinkRoleTypeDisplayObject>().ToList();
            }
            set
            {
                RoleDropDown.InitializeDataSource(value);
            }
        }
        public void SetStandardSelectedRoles()
        {
            // Leaves the selection null when no role type with the OtherParticipant id is loaded.
            SelectedRole = RoleTypes.FirstOrDefault(rt => rt.TaskPersonStatusLinkRoleTypeId == Domain.Constants.TaskPersonStatusLinkRoleTypeConsts.OtherParticipant);
        }
        public void ResetAddPersonByEmail()
        {
            // Clears the add-by-email inputs and restores the default role.
            Email = "";
            GivenName = "";
            SurName = "";
            SetStandardSelectedRoles();
        }

        public event EventHandler SearchTypeChanged;
        public event EventHandler AddUserClicked;

        private void SearchButton_Click(object sender, EventArgs e)
        {
            _presenter.SearchButtonClicked();
        }

        private void SearchResultListView_DoubleClick(object sender, EventArgs e)
        {
            _presenter.ItemSelected();
        }

        private void SearchTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same search as the Search button.
            if (e.KeyChar == '\r') // if 'Enter' is pressed
            {
                _presenter.SearchButtonClicked();
            }
        }

        private void SelectedParticipantsField_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Removes the whole entry around the caret from the text and the list; for any other
            // key, the text is left as it is here.
            var currentSelectionStartPoint = SelectedParticipantsField.SelectionStart;
            var selectedParticipantsText = SelectedParticipantsField.Text;

            if (string.IsNullOrWhiteSpace(selectedParticipantsText)) { return; }

            if (e.KeyCode == Keys.Back && currentSelectionStartPoint != 0)
            {
                // With "Ann; Bob; " and the caret at 9, right after the ';' at 8, the search runs
                // before index 7 and finds ';' at 3. That gives a start of 4 and a length of
                // 9-1-4=4, so " Bob" trims to "Bob" and the text becomes "Ann; ".
                if (selectedParticipantsText[currentSelectionStartPoint - 1] == ';')
                {
                    int substringStartPointWithoutSpace = selectedParticipantsText
                        .Substring(0, Math.Max(0, currentSelectionStartPoint - 2))
                        .LastIndexOf(';') + 1;
                    int substringLengtWithoutSpace = currentSelectionStartPoint - 1 - substringStartPointWithoutSpace;

                    DeleteParticipantBetweenSubstringStartAndLength(selectedParticipantsText, substringStartPointWithoutSpace,
                        substringLengtWithoutSpace);
                }
                else
                {
                    // With the caret inside a name, the entry runs from just after the previous
                    // ';' to the next ';'. With the caret at 6 in "Ann; Bob; ", it runs from 4 up
                    // to 8.
                    if (selectedParticipantsText.IndexOf(';', currentSelectionStartPoint) != -1)
                    {
                        int substringStartPointWithoutSpace = selectedParticipantsText
                            .Substring(0, currentSelectionStartPoint)
                            .LastIndexOf(';') + 1;

                        int substringEndPoint = selectedParticipantsText.IndexOf(';', currentSelectionStartPoint);

                        DeleteParticipantBetweenSubstringStartAndLength(selectedParticipantsText, substringStartPointWithoutSpace,
                            substringEndPoint - substringStartPointWithoutSpace);
                    }
                }
            }
            else if (e.KeyCode == Keys.Delete && selectedParticipantsText.IndexOf(';', currentSelectionStartPoint) != -1)
            {
                int substringStartPointWithoutSpace = selectedParticipantsText
                    .Substring(0, currentSelectionStartPoint)
                    .LastIndexOf(';') + 1;
                int substringEndPoint = selectedParticipantsText.IndexOf(';', currentSelectionStartPoint);

                DeleteParticipantBetweenSubstringStartAndLength(selectedParticipantsText, substringStartPointWithoutSpace, substringEndPoint - substringStartPointWithoutSpace);
                // The Delete key still reaches the text box, so the caret goes to the end where it
                // removes nothing.
                SelectedParticipantsField.SelectionStart = SelectedParticipantsField.Text.Length;
            }
        }

        private void OkButton_click(object sender, EventArgs e)
        {
            // DialogResult OK tells the code that opened the dialog to use the selection.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SelectedParticipantsField_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Stops typing in the field; only '.' and Backspace get through. Delete is not a
            // KeyPress character, so PreviewKeyDown still handles it.
            if (e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void SelectedParticipantsButton_Click(object sender, EventArgs e)
        {
            // Adds the highlighted search result, the same as a double-click on the list.
            _presenter.ItemSelected();
        }

        /// <summary>
        /// Remove takes one more character than the length to drop the entry's ';', and the space
        /// after it stays.
        /// </summary>
        private void DeleteParticipantBetweenSubstringStartAndLength(string selectedParticipantsText, int substringStart, int substringLength)
        {
            var substring = selectedParticipantsText.Substring(substringStart, substringLength).Trim();

            // Removes every participant whose DisplayValue equals the trimmed entry, so duplicates
            // go together.
            SelectedParticipants.RemoveAll(sp => sp.DisplayValue == substring);

            SelectedParticipantsField.Text = selectedParticipantsText.Remove(substringStart, substringLength + 1);
        }

        private void UserByEmailRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The enum value, not the radio button, is passed as the sender. CheckedChanged fires
            // for both the button losing its check and the one gaining it, so a switch raises the
            // event twice, first with the old type.
            SearchTypeChanged?.Invoke(SearchTypeEnum.UserByEmail, e);
        }

        private void OnlineUserRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SearchTypeChanged?.Invoke(SearchTypeEnum.UsernameSearch, e);
        }

        private void PersonGroupRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SearchTypeChanged?.Invoke(SearchTypeEnum.PersonGroupSearch, e);
        }

        private void AddUserButten_Click(object sender, EventArgs e)
        {
            // Passes the click on unchanged; the form does not read the inputs itself.
            AddUserClicked?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _regularItemFont != null)
            {
                _regularItemFont.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the event handlers. The email radio button starts
        /// checked, and tab index 0 is the add-by-email page, so the dialog opens in that mode.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddMoreParticipantsForm));
            this.SearchTypeLabel = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SelectedParticipantsButton = new System.Windows.Forms.Button();
            this.OnlineUserRadioButton = new System.Windows.Forms.RadioButton();
            this.PersonGroupRadioButton = new System.Windows.Forms.RadioButton();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.SearchResultListView = new System.Windows.Forms.ListView();
            this.SelectedParticipantsField = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.localizationExtenderProvider1 = new Planner.OutlookAddin.ExtenderProviders.LocalizationExtenderProvider();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.GivenNameLabel = new System.Windows.Forms.Label();
            this.SurNameLabel = new System.Windows.Forms.Label();
            this.RoleLabel = new System.Windows.Forms.Label();
            this.AddUserButten = new System.Windows.Forms.Button();
            this.UserByEmailRadioButton = new System.Windows.Forms.RadioButton();
            this.AddMoreParticipantsTabController = new System.Windows.Forms.TabControl();
            this.AddUserByEmailTab = new System.Windows.Forms.TabPage();
            this.RoleDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
            this.SurNameTextBox = new System.Windows.Forms.TextBox();
            this.GivenNameTextBox = new System.Windows.Forms.TextBox();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.AddMoreParticipantsTab = new System.Windows.Forms.TabPage();
            this.AddMoreParticipantsTabController.SuspendLayout();
            this.AddUserByEmailTab.SuspendLayout();
            this.AddMoreParticipantsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchTypeLabel
            // 
            this.SearchTypeLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.SearchTypeLabel, "AddMoreParticipants.SearchForm");
            this.SearchTypeLabel.Location = new System.Drawing.Point(24, 33);
            this.SearchTypeLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.SearchTypeLabel.Name = "SearchTypeLabel";
            this.SearchTypeLabel.Size = new System.Drawing.Size(335, 25);
            this.SearchTypeLabel.TabIndex = 0;
            this.SearchTypeLabel.Text = "AddMoreParticipants.SearchForm";
            // 
            // SearchButton
            // 
            this.localizationExtenderProvider1.SetLocalizationKey(this.SearchButton, "AddMoreParticipants.Search");
            this.SearchButton.Location = new System.Drawing.Point(591, 11);
            this.SearchButton.Margin = new System.Windows.Forms.Padding(6);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(150, 39);
            this.SearchButton.TabIndex = 4;
            this.SearchButton.Text = "AddMoreParticipants.Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SelectedParticipantsButton
            // 
            this.localizationExtenderProvider1.SetLocalizationKey(this.SelectedParticipantsButton, "AddMoreParticipants.SelectedParticipants");
            this.SelectedParticipantsButton.Location = new System.Drawing.Point(24, 702);
            this.SelectedParticipantsButton.Margin = new System.Windows.Forms.Padding(6);
            this.SelectedParticipantsButton.Name = "SelectedParticipantsButton";
            this.SelectedParticipantsButton.Size = new System.Drawing.Size(194, 94);
            this.SelectedParticipantsButton.TabIndex = 6;
            this.SelectedParticipantsButton.Text = "AddMoreParticipants.SelectedParticipants";
            this.SelectedParticipantsButton.UseVisualStyleBackColor = true;
            this.SelectedParticipantsButton.Click += new System.EventHandler(this.SelectedParticipantsButton_Click);
            // 
            // OnlineUserRadioButton
            // 
            this.OnlineUserRadioButton.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.OnlineUserRadioButton, "AddMorePariticpants.OnlineUser");
            this.OnlineUserRadioButton.Location = new System.Drawing.Point(351, 30);
            this.OnlineUserRadioButton.Margin = new System.Windows.Forms.Padding(6);
            this.OnlineUserRadioButton.Name = "OnlineUserRadioButton";
            this.OnlineUserRadioButton.Size = new System.Drawing.Size(346, 29);
            this.OnlineUserRadioButton.TabIndex = 2;
            this.OnlineUserRadioButton.Text = "AddMorePariticpants.OnlineUser";
            this.OnlineUserRadioButton.UseVisualStyleBackColor = true;
            this.OnlineUserRadioButton.CheckedChanged += new System.EventHandler(this.OnlineUserRadioButton_CheckedChanged);
            // 
            // PersonGroupRadioButton
            // 
            this.PersonGroupRadioButton.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.PersonGroupRadioButton, "AddMoreParticipants.PersonGroup");
            this.PersonGroupRadioButton.Location = new System.Drawing.Point(525, 30);
            this.PersonGroupRadioButton.Margin = new System.Windows.Forms.Padding(6);
            this.PersonGroupRadioButton.Name = "PersonGroupRadioButton";
            this.PersonGroupRadioButton.Size = new System.Drawing.Size(366, 29);
            this.PersonGroupRadioButton.TabIndex = 3;
            this.PersonGroupRadioButton.Text = "AddMoreParticipants.PersonGroup";
            this.PersonGroupRadioButton.UseVisualStyleBackColor = true;
            this.PersonGroupRadioButton.CheckedChanged += new System.EventHandler(this.PersonGroupRadioButton_CheckedChanged);
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Location = new System.Drawing.Point(12, 12);
            this.SearchTextBox.Margin = new System.Windows.Forms.Padding(6);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(565, 31);
            this.SearchTextBox.TabIndex = 3;
            this.SearchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchTextBox_KeyPress);
            // 
            // SearchResultListView
            // 
            this.SearchResultListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.SearchResultListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchResultListView.FullRowSelect = true;
            this.SearchResultListView.GridLines = true;
            this.SearchResultListView.HideSelection = false;
            this.SearchResultListView.LabelWrap = false;
            this.SearchResultListView.Location = new System.Drawing.Point(10, 62);
            this.SearchResultListView.Margin = new System.Windows.Forms.Padding(6);
            this.SearchResultListView.MultiSelect = false;
            this.SearchResultListView.Name = "SearchResultListView";
            this.SearchResultListView.Size = new System.Drawing.Size(728, 506);
            this.SearchResultListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.SearchResultListView.TabIndex = 5;
            this.SearchResultListView.TileSize = new System.Drawing.Size(168, 30);
            this.SearchResultListView.UseCompatibleStateImageBehavior = false;
            this.SearchResultListView.View = System.Windows.Forms.View.Details;
            this.SearchResultListView.DoubleClick += new System.EventHandler(this.SearchResultListView_DoubleClick);
            // 
            // SelectedParticipantsField
            // 
            this.SelectedParticipantsField.Location = new System.Drawing.Point(238, 702);
            this.SelectedParticipantsField.Margin = new System.Windows.Forms.Padding(6);
            this.SelectedParticipantsField.Multiline = true;
            this.SelectedParticipantsField.Name = "SelectedParticipantsField";
            this.SelectedParticipantsField.Size = new System.Drawing.Size(530, 90);
            this.SelectedParticipantsField.TabIndex = 7;
            this.SelectedParticipantsField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SelectedParticipantsField_KeyPress);
            this.SelectedParticipantsField.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SelectedParticipantsField_PreviewKeyDown);
            // 
            // OkButton
            // 
            this.localizationExtenderProvider1.SetLocalizationKey(this.OkButton, "General.Ok");
            this.OkButton.Location = new System.Drawing.Point(621, 806);
            this.OkButton.Margin = new System.Windows.Forms.Padding(6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(150, 44);
            this.OkButton.TabIndex = 8;
            this.OkButton.Text = "General.Ok";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_click);
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.EmailLabel, "General.Email");
            this.EmailLabel.Location = new System.Drawing.Point(4, 16);
            this.EmailLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(65, 25);
            this.EmailLabel.TabIndex = 0;
            this.EmailLabel.Text = "Email";
            // 
            // GivenNameLabel
            // 
            this.GivenNameLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.GivenNameLabel, "General.GivenName");
            this.GivenNameLabel.Location = new System.Drawing.Point(4, 59);
            this.GivenNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GivenNameLabel.Name = "GivenNameLabel";
            this.GivenNameLabel.Size = new System.Drawing.Size(127, 25);
            this.GivenNameLabel.TabIndex = 2;
            this.GivenNameLabel.Text = "Given name";
            // 
            // SurNameLabel
            // 
            this.SurNameLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.SurNameLabel, "General.SurName");
            this.SurNameLabel.Location = new System.Drawing.Point(4, 103);
            this.SurNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SurNameLabel.Name = "SurNameLabel";
            this.SurNameLabel.Size = new System.Drawing.Size(104, 25);
            this.SurNameLabel.TabIndex = 4;
            this.SurNameLabel.Text = "Sur name";
            // 
            // RoleLabel
            // 
            this.RoleLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.RoleLabel, "General.Role");
            this.RoleLabel.Location = new System.Drawing.Point(4, 147);
            this.RoleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RoleLabel.Name = "RoleLabel";
            this.RoleLabel.Size = new System.Drawing.Size(56, 25);
            this.RoleLabel.TabIndex = 7;
            this.RoleLabel.Text = "Role";
            // 
            // AddUserButten
            // 
            this.localizationExtenderProvider1.SetLocalizationKey(this.AddUserButten, "AddUserByEmail.AddButton");
            this.AddUserButten.Location = new System.Drawing.Point(591, 202);
            this.AddUserButten.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AddUserButten.Name = "AddUserButten";
            this.AddUserButten.Size = new System.Drawing.Size(156, 36);
            this.AddUserButten.TabIndex = 5;
            this.AddUserButten.Text = "Add user";
            this.AddUserButten.UseVisualStyleBackColor = true;
            this.AddUserButten.Click += new System.EventHandler(this.AddUserButten_Click);
            // 
            // UserByEmailRadioButton
            // 
            this.UserByEmailRadioButton.AutoSize = true;
            this.UserByEmailRadioButton.Checked = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.UserByEmailRadioButton, "AddMorePariticpants.AddByEmail");
            this.UserByEmailRadioButton.Location = new System.Drawing.Point(166, 30);
            this.UserByEmailRadioButton.Margin = new System.Windows.Forms.Padding(6);
            this.UserByEmailRadioButton.Name = "UserByEmailRadioButton";
            this.UserByEmailRadioButton.Size = new System.Drawing.Size(161, 29);
            this.UserByEmailRadioButton.TabIndex = 1;
            this.UserByEmailRadioButton.TabStop = true;
            this.UserByEmailRadioButton.Text = "Tilføj pr email";
            this.UserByEmailRadioButton.UseVisualStyleBackColor = true;
            this.UserByEmailRadioButton.CheckedChanged += new System.EventHandler(this.UserByEmailRadioButton_CheckedChanged);
            // 
            // AddMoreParticipantsTabController
            // 
            this.AddMoreParticipantsTabController.Controls.Add(this.AddUserByEmailTab);
            this.AddMoreParticipantsTabController.Controls.Add(this.AddMoreParticipantsTab);
            this.AddMoreParticipantsTabController.Location = new System.Drawing.Point(24, 64);
            this.AddMoreParticipantsTabController.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AddMoreParticipantsTabController.Name = "AddMoreParticipantsTabController";
            this.AddMoreParticipantsTabController.SelectedIndex = 0;
            this.AddMoreParticipantsTabController.Size = new System.Drawing.Size(764, 627);
            this.AddMoreParticipantsTabController.TabIndex = 9;
            // 
            // AddUserByEmailTab
            // 
            this.AddUserByEmailTab.BackColor = System.Drawing.SystemColors.Control;
            this.AddUserByEmailTab.Controls.Add(this.AddUserButten);
            this.AddUserByEmailTab.Controls.Add(this.RoleDropDown);
            this.AddUserByEmailTab.Controls.Add(this.RoleLabel);
            this.AddUserByEmailTab.Controls.Add(this.SurNameTextBox);
            this.AddUserByEmailTab.Controls.Add(this.SurNameLabel);
            this.AddUserByEmailTab.Controls.Add(this.GivenNameTextBox);
            this.AddUserByEmailTab.Controls.Add(this.GivenNameLabel);
            this.AddUserByEmailTab.Controls.Add(this.EmailTextBox);
            this.AddUserByEmailTab.Controls.Add(this.EmailLabel);
            this.AddUserByEmailTab.Location = new System.Drawing.Point(4, 34);
            this.AddUserByEmailTab.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AddUserByEmailTab.Name = "AddUserByEmailTab";
            this.AddUserByEmailTab.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AddUserByEmailTab.Size = new System.Drawing.Size(756, 589);
            this.AddUserByEmailTab.TabIndex = 0;
            this.AddUserByEmailTab.Text = "AddUserByEmail";
            // 
            // RoleDropDown
            // 
            this.RoleDropDown.AllowMultiselect = false;
            this.RoleDropDown.DisabledText = null;
            this.RoleDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.RoleDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RoleDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RoleDropDown.FormattingEnabled = true;
            this.RoleDropDown.ImeMode = System.Windows.Forms.ImeMode.On;
            this.RoleDropDown.Location = new System.Drawing.Point(170, 148);
            this.RoleDropDown.Margin = new System.Windows.Forms.Padding(6);
            this.RoleDropDown.Name = "RoleDropDown";
            this.RoleDropDown.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("RoleDropDown.SelectedIndexes")));
            this.RoleDropDown.ShouldDisableIfOnlyOneValue = false;
            this.RoleDropDown.Size = new System.Drawing.Size(571, 27);
            this.RoleDropDown.StandardValue = null;
            this.RoleDropDown.TabIndex = 4;
            // 
            // SurNameTextBox
            // 
            this.SurNameTextBox.Location = new System.Drawing.Point(170, 103);
            this.SurNameTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SurNameTextBox.Name = "SurNameTextBox";
            this.SurNameTextBox.Size = new System.Drawing.Size(571, 31);
            this.SurNameTextBox.TabIndex = 3;
            // 
            // GivenNameTextBox
            // 
            this.GivenNameTextBox.Location = new System.Drawing.Point(170, 59);
            this.GivenNameTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GivenNameTextBox.Name = "GivenNameTextBox";
            this.GivenNameTextBox.Size = new System.Drawing.Size(571, 31);
            this.GivenNameTextBox.TabIndex = 2;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Location = new System.Drawing.Point(170, 16);
            this.EmailTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(571, 31);
            this.EmailTextBox.TabIndex = 1;
            // 
            // AddMoreParticipantsTab
            // 
            this.AddMoreParticipantsTab.BackColor = System.Drawing.SystemColors.Control;
            this.AddMoreParticipantsTab.Controls.Add(this.SearchResultListView);
            this.AddMoreParticipantsTab.Controls.Add(this.SearchTextBox);
            this.AddMoreParticipantsTab.Controls.Add(this.SearchButton);
            this.AddMoreParticipantsTab.Location = new System.Drawing.Point(4, 34);
            this.AddMoreParticipantsTab.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AddMoreParticipantsTab.Name = "AddMoreParticipantsTab";
            this.AddMoreParticipantsTab.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AddMoreParticipantsTab.Size = new System.Drawing.Size(756, 589);
            this.AddMoreParticipantsTab.TabIndex = 1;
            this.AddMoreParticipantsTab.Text = "AddMoreParticipantsTab";
            // 
            // AddMoreParticipantsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 862);
            this.Controls.Add(this.UserByEmailRadioButton);
            this.Controls.Add(this.AddMoreParticipantsTabController);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.SelectedParticipantsField);
            this.Controls.Add(this.SelectedParticipantsButton);
            this.Controls.Add(this.PersonGroupRadioButton);
            this.Controls.Add(this.OnlineUserRadioButton);
            this.Controls.Add(this.SearchTypeLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.localizationExtenderProvider1.SetLocalizationKey(this, "");
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddMoreParticipantsForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddMoreParticipantsForm";
            this.AddMoreParticipantsTabController.ResumeLayout(false);
            this.AddUserByEmailTab.ResumeLayout(false);
            this.AddUserByEmailTab.PerformLayout();
            this.AddMoreParticipantsTab.ResumeLayout(false);
            this.AddMoreParticipantsTab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
