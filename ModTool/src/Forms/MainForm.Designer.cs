using System;
namespace ModTool.Forms
{
	public partial class MainForm: System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		private Janus.Windows.UI.Tab.UITab _mainTab;
		private Janus.Windows.UI.Tab.UITabPage _clazzTabPage;
		private ModTool.Controls.ListControl _clazzListControl;
		private Janus.Windows.UI.Tab.UITabPage _abilityTabPage;
		private ModTool.Controls.ListControl _abilityListControl;
		private Janus.Windows.UI.Tab.UITabPage _actionTabPage;
		private ModTool.Controls.ListControl _actionListControl;
		private Janus.Windows.UI.Tab.UITabPage _backgroundTabPage;
		private ModTool.Controls.ListControl _backgroundListControl;
		private Janus.Windows.UI.Tab.UITabPage _catalogMerchantTabPage;
		private ModTool.Controls.ListControl _catalogMerchantListControl;
		private Janus.Windows.UI.Tab.UITabPage _spellTabPage;
		private ModTool.Controls.ListControl _spellListControl;
		private Janus.Windows.UI.Tab.UITabPage _collegeTabPage;
		private ModTool.Controls.ListControl _collegeListControl;
		private Janus.Windows.UI.Tab.UITabPage _constellationTabPage;
		private ModTool.Controls.ListControl _constellationListControl;
		private Janus.Windows.UI.Tab.UITabPage _familiarTabPage;
		private ModTool.Controls.ListControl _familiarListControl;
		private Janus.Windows.UI.Tab.UITabPage _instructorTabPage;
		private ModTool.Controls.ListControl _instructorListControl;
		private Janus.Windows.UI.Tab.UITabPage _phemeTabPage;
		private ModTool.Controls.ListControl _phemeListControl;
		private Janus.Windows.UI.Tab.UITabPage _monsterTabPage;
		private ModTool.Controls.ListControl _monsterListControl;
		private Janus.Windows.UI.Tab.UITabPage _skillTabPage;
		private ModTool.Controls.ListControl _skillListControl;
		private Janus.Windows.UI.Tab.UITabPage _studentTabPage;
		private ModTool.Controls.ListControl _studentListControl;
		private Janus.Windows.UI.Tab.UITabPage _universityTabPage;
		private ModTool.Controls.ListControl _universityListControl;
		private Janus.Windows.UI.Tab.UITabPage _typesTabPage;
		private ModTool.Controls.TypeListControl _typesListControl;
		private Janus.Windows.UI.Tab.UITabPage _itemRecipeTabPage;
		private ModTool.Controls.ListControl _itemRecipeListControl;
		private Janus.Windows.UI.Tab.UITabPage _displayTabPage;
		private Janus.Windows.UI.Tab.UITabPage _emotionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _investitureTabPage;
		private Janus.Windows.UI.Tab.UITabPage _meritTabPage;
		private ModTool.Controls.ListControl _emotionListControl;
		private ModTool.Controls.ListControl _investitureListControl;
		private ModTool.Controls.ListControl _meritListControl;
		private Janus.Windows.UI.Tab.UITabPage _locationTabPage;
		private ModTool.Controls.ListControl _locationListControl;
		private Janus.Windows.UI.Tab.UITabPage _personalityTabPage;
		private ModTool.Controls.ListControl _personalityListControl;
		private Janus.Windows.UI.Tab.UITabPage _storyAdventureTabPage;
		private Janus.Windows.UI.Tab.UITabPage _storyComplicationEventTabPage;
		private Janus.Windows.UI.Tab.UITabPage _musicTabPage;
		private Janus.Windows.UI.Tab.UITabPage _soundTabPage;
		private ModTool.Controls.ListControl _storyAdventureListControl;
		private ModTool.Controls.ListControl _storyComplicationEventListControl;
		private ModTool.Controls.ListControl _storyExitListControl;
		private ModTool.Controls.ListControl _storyInvestigationListControl;
		private ModTool.Controls.ListControl _soundListControl;
		private ModTool.Controls.ListControl _musicListControl;
		private Janus.Windows.UI.Tab.UITabPage _aIGoalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _aIInterestsTabPage;
		private Janus.Windows.UI.Tab.UITabPage _aIPersonalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _aIStudiesTabPage;
		private Janus.Windows.UI.Tab.UITabPage _aIVendettaTabPage;
		private ModTool.Controls.ListControl _aIGoalListControl;
		private ModTool.Controls.ListControl _aIInterestsListControl;
		private ModTool.Controls.ListControl _aIPersonalListControl;
		private ModTool.Controls.ListControl _aIStudiesListControl;
		private ModTool.Controls.ListControl _aIVendettaListControl;
		private Janus.Windows.UI.Tab.UITabPage _calendarWeatherTabPage;
		private Janus.Windows.UI.Tab.UITabPage _calendarEffectTabPage;
		private ModTool.Controls.CalendarWeatherListControl _calendarWeatherListControl;
		private ModTool.Controls.CalendarEffectListControl _calendarEffectListControl;
		private Janus.Windows.UI.Tab.UITabPage _loreTabPage;
		private ModTool.Controls.ListControl _loreListControl;
		private Janus.Windows.UI.Tab.UITabPage _regionTabPage;
		private ModTool.Controls.ListControl _regionListControl;
		private Janus.Windows.UI.Tab.UITabPage _newspaperIssueTabPage;
		private ModTool.Controls.NewspaperIssueListControl _newspaperIssueListControl;
		private Janus.Windows.UI.CommandBars.UICommandManager _uiCommandManager;
		private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
		private Janus.Windows.UI.CommandBars.UICommandBar _menuCommandBar;
		private Janus.Windows.UI.CommandBars.UICommand File1;
		private Janus.Windows.UI.CommandBars.UICommand Help1;
		private Janus.Windows.UI.CommandBars.UICommand File;
		private Janus.Windows.UI.CommandBars.UICommand Help;
		private Janus.Windows.UI.CommandBars.UICommand CreateMod1;
		private Janus.Windows.UI.CommandBars.UICommand OpenMod1;
		private Janus.Windows.UI.CommandBars.UICommand Separator2;
		private Janus.Windows.UI.CommandBars.UICommand About1;
		private Janus.Windows.UI.CommandBars.UICommand CreateOfficialContent;
		private Janus.Windows.UI.CommandBars.UICommand OpenOfficialContent;
		private Janus.Windows.UI.CommandBars.UICommand CreateMod;
		private Janus.Windows.UI.CommandBars.UICommand OpenMod;
		private Janus.Windows.UI.CommandBars.UICommand MergeMods;
		private Janus.Windows.UI.CommandBars.UICommand Exit;
		private Janus.Windows.UI.CommandBars.UICommand About;
		private Janus.Windows.UI.CommandBars.UICommand Properties1;
		private Janus.Windows.UI.CommandBars.UICommand Separator1;
		private Janus.Windows.UI.CommandBars.UICommand Exit1;
		private Janus.Windows.UI.CommandBars.UICommand Properties;
		private Janus.Windows.UI.CommandBars.UICommandBar _toolCommandBar;
		private Janus.Windows.UI.CommandBars.UICommand CreateMod2;
		private Janus.Windows.UI.CommandBars.UICommand OpenMod2;
		private Janus.Windows.UI.CommandBars.UICommand MergeMods2;
		private Janus.Windows.UI.CommandBars.UICommand Separator3;
		private Janus.Windows.UI.CommandBars.UICommand New1;
		private Janus.Windows.UI.CommandBars.UICommand Change1;
		private Janus.Windows.UI.CommandBars.UICommand Delete1;
		private Janus.Windows.UI.CommandBars.UICommand Separator4;
		private Janus.Windows.UI.CommandBars.UICommand Properties2;
		private Janus.Windows.UI.CommandBars.UICommand New;
		private Janus.Windows.UI.CommandBars.UICommand Change;
		private Janus.Windows.UI.CommandBars.UICommand Delete;
		private Janus.Windows.UI.CommandBars.UICommand Edit1;
		private Janus.Windows.UI.CommandBars.UICommand Edit;
		private Janus.Windows.UI.CommandBars.UICommand New2;
		private Janus.Windows.UI.CommandBars.UICommand Change2;
		private Janus.Windows.UI.CommandBars.UICommand Delete2;
		private Janus.Windows.UI.CommandBars.UICommand File2;
		private Janus.Windows.UI.Tab.UITabPage _referenceTableTabPage;
		private ModTool.Controls.ListControl _referenceTableListControl;
		private ModTool.Controls.ListControl _displayListControl;
		private Janus.Windows.UI.Tab.UITabPage _memoryTabPage;
		private Janus.Windows.UI.Tab.UITabPage _nicknameTabPage;
		private ModTool.Controls.ListControl _memoryListControl;
		private ModTool.Controls.ListControl _nicknameListControl;
		private Janus.Windows.UI.Tab.UITabPage _defaultRumorDescriptionTabPage;
		private ModTool.Controls.DefaultRumorDescriptionListControl _defaultRumorDescriptionListControl;
		private Janus.Windows.UI.CommandBars.UICommand Tools1;
		private Janus.Windows.UI.CommandBars.UICommand Tools;
		private Janus.Windows.UI.CommandBars.UICommand PublishOfficialContent;
		private Janus.Windows.UI.CommandBars.UICommand PublishMod;
		private Janus.Windows.UI.CommandBars.UICommand TransformModToOfficialContent;
		private Janus.Windows.UI.CommandBars.UICommand PublishMod1;
		private Janus.Windows.UI.CommandBars.UICommand MergeMods1;
		private Janus.Windows.UI.CommandBars.UICommand PublishMod2;
		private Janus.Windows.UI.CommandBars.UICommand MergeMods3;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			_mainTab = new Janus.Windows.UI.Tab.UITab();
			_abilityTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_abilityListControl = new ModTool.Controls.ListControl();
			_actionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_actionListControl = new ModTool.Controls.ListControl();
			_aIGoalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._aIGoalListControl = new ModTool.Controls.ListControl();
			_aIInterestsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._aIInterestsListControl = new ModTool.Controls.ListControl();
			_aIPersonalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._aIPersonalListControl = new ModTool.Controls.ListControl();
			_aIStudiesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._aIStudiesListControl = new ModTool.Controls.ListControl();
			_aIVendettaTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._aIVendettaListControl = new ModTool.Controls.ListControl();
			_backgroundTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_backgroundListControl = new ModTool.Controls.ListControl();
			_calendarEffectTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_calendarEffectListControl = new ModTool.Controls.CalendarEffectListControl();
			_calendarWeatherTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_calendarWeatherListControl = new ModTool.Controls.CalendarWeatherListControl();
			_catalogMerchantTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_catalogMerchantListControl = new ModTool.Controls.ListControl();
			_clazzTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_clazzListControl = new ModTool.Controls.ListControl();
			_collegeTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_collegeListControl = new ModTool.Controls.ListControl();
			_constellationTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_constellationListControl = new ModTool.Controls.ListControl();
			_defaultRumorDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_defaultRumorDescriptionListControl = new ModTool.Controls.DefaultRumorDescriptionListControl();
			_displayTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_displayListControl = new ModTool.Controls.ListControl();
			_emotionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_emotionListControl = new ModTool.Controls.ListControl();
			_familiarTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_familiarListControl = new ModTool.Controls.ListControl();
			_instructorTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_instructorListControl = new ModTool.Controls.ListControl();
			_itemRecipeTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_itemRecipeListControl = new ModTool.Controls.ListControl();
			_investitureTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_investitureListControl = new ModTool.Controls.ListControl();
			_locationTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_locationListControl = new ModTool.Controls.ListControl();
			_loreTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_loreListControl = new ModTool.Controls.ListControl();
			_memoryTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_memoryListControl = new ModTool.Controls.ListControl();
			_meritTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_meritListControl = new ModTool.Controls.ListControl();
			_monsterTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_monsterListControl = new ModTool.Controls.ListControl();
			_musicTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_musicListControl = new ModTool.Controls.ListControl();
			_newspaperIssueTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_newspaperIssueListControl = new ModTool.Controls.NewspaperIssueListControl();
			_nicknameTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_nicknameListControl = new ModTool.Controls.ListControl();
			_personalityTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_personalityListControl = new ModTool.Controls.ListControl();
			_phemeTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_phemeListControl = new ModTool.Controls.ListControl();
			_referenceTableTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_referenceTableListControl = new ModTool.Controls.ListControl();
			_regionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_regionListControl = new ModTool.Controls.ListControl();
			_skillTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_skillListControl = new ModTool.Controls.ListControl();
			_soundTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_soundListControl = new ModTool.Controls.ListControl();
			_spellTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_spellListControl = new ModTool.Controls.ListControl();
			_storyAdventureTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_storyAdventureListControl = new ModTool.Controls.ListControl();
			_storyComplicationEventTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_storyComplicationEventListControl = new ModTool.Controls.ListControl();
			_studentTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_studentListControl = new ModTool.Controls.ListControl();
			_universityTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_universityListControl = new ModTool.Controls.ListControl();
			_typesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_typesListControl = new ModTool.Controls.TypeListControl();
			this._storyInvestigationListControl = new ModTool.Controls.ListControl();
			this._storyExitListControl = new ModTool.Controls.ListControl();
			_uiCommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
			this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			_menuCommandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
			File1 = new Janus.Windows.UI.CommandBars.UICommand("File");
			Edit1 = new Janus.Windows.UI.CommandBars.UICommand("Edit");
			this.Tools1 = new Janus.Windows.UI.CommandBars.UICommand("Tools");
			Help1 = new Janus.Windows.UI.CommandBars.UICommand("Help");
			_toolCommandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
			CreateMod2 = new Janus.Windows.UI.CommandBars.UICommand("CreateMod");
			OpenMod2 = new Janus.Windows.UI.CommandBars.UICommand("OpenMod");
			MergeMods2 = new Janus.Windows.UI.CommandBars.UICommand("MergeMods");
			Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			New1 = new Janus.Windows.UI.CommandBars.UICommand("New");
			Change1 = new Janus.Windows.UI.CommandBars.UICommand("Change");
			Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			Properties2 = new Janus.Windows.UI.CommandBars.UICommand("Properties");
			File = new Janus.Windows.UI.CommandBars.UICommand("File");
			CreateMod1 = new Janus.Windows.UI.CommandBars.UICommand("CreateMod");
			OpenMod1 = new Janus.Windows.UI.CommandBars.UICommand("OpenMod");
			Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			Properties1 = new Janus.Windows.UI.CommandBars.UICommand("Properties");
			Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			Exit1 = new Janus.Windows.UI.CommandBars.UICommand("Exit");
			Help = new Janus.Windows.UI.CommandBars.UICommand("Help");
			About1 = new Janus.Windows.UI.CommandBars.UICommand("About");
			CreateOfficialContent = new Janus.Windows.UI.CommandBars.UICommand("CreateOfficialContent");
			OpenOfficialContent = new Janus.Windows.UI.CommandBars.UICommand("OpenOfficialContent");
			CreateMod = new Janus.Windows.UI.CommandBars.UICommand("CreateMod");
			OpenMod = new Janus.Windows.UI.CommandBars.UICommand("OpenMod");
			MergeMods = new Janus.Windows.UI.CommandBars.UICommand("MergeMods");
			Exit = new Janus.Windows.UI.CommandBars.UICommand("Exit");
			About = new Janus.Windows.UI.CommandBars.UICommand("About");
			Properties = new Janus.Windows.UI.CommandBars.UICommand("Properties");
			New = new Janus.Windows.UI.CommandBars.UICommand("New");
			Change = new Janus.Windows.UI.CommandBars.UICommand("Change");
			Delete = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			Edit = new Janus.Windows.UI.CommandBars.UICommand("Edit");
			New2 = new Janus.Windows.UI.CommandBars.UICommand("New");
			Change2 = new Janus.Windows.UI.CommandBars.UICommand("Change");
			Delete2 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			Tools = new Janus.Windows.UI.CommandBars.UICommand("Tools");
			PublishMod2 = new Janus.Windows.UI.CommandBars.UICommand("PublishMod");
			MergeMods3 = new Janus.Windows.UI.CommandBars.UICommand("MergeMods");
			PublishOfficialContent = new Janus.Windows.UI.CommandBars.UICommand("PublishOfficialContent");
			PublishMod = new Janus.Windows.UI.CommandBars.UICommand("PublishMod");
			TransformModToOfficialContent = new Janus.Windows.UI.CommandBars.UICommand("TransformModToOfficialContent");
			LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			File2 = new Janus.Windows.UI.CommandBars.UICommand("File");
			PublishMod1 = new Janus.Windows.UI.CommandBars.UICommand("PublishMod");
			MergeMods1 = new Janus.Windows.UI.CommandBars.UICommand("MergeMods");
			((System.ComponentModel.ISupportInitialize)(_mainTab)).BeginInit();
			_mainTab.SuspendLayout();
			_abilityTabPage.SuspendLayout();
			_actionTabPage.SuspendLayout();
			this._aIGoalTabPage.SuspendLayout();
			this._aIInterestsTabPage.SuspendLayout();
			this._aIPersonalTabPage.SuspendLayout();
			this._aIStudiesTabPage.SuspendLayout();
			this._aIVendettaTabPage.SuspendLayout();
			_backgroundTabPage.SuspendLayout();
			_calendarEffectTabPage.SuspendLayout();
			_calendarWeatherTabPage.SuspendLayout();
			_catalogMerchantTabPage.SuspendLayout();
			_clazzTabPage.SuspendLayout();
			_collegeTabPage.SuspendLayout();
			_constellationTabPage.SuspendLayout();
			_defaultRumorDescriptionTabPage.SuspendLayout();
			_displayTabPage.SuspendLayout();
			_emotionTabPage.SuspendLayout();
			_familiarTabPage.SuspendLayout();
			_instructorTabPage.SuspendLayout();
			_itemRecipeTabPage.SuspendLayout();
			_investitureTabPage.SuspendLayout();
			_locationTabPage.SuspendLayout();
			_loreTabPage.SuspendLayout();
			_memoryTabPage.SuspendLayout();
			_meritTabPage.SuspendLayout();
			_monsterTabPage.SuspendLayout();
			_musicTabPage.SuspendLayout();
			_newspaperIssueTabPage.SuspendLayout();
			_nicknameTabPage.SuspendLayout();
			_personalityTabPage.SuspendLayout();
			_phemeTabPage.SuspendLayout();
			_referenceTableTabPage.SuspendLayout();
			_regionTabPage.SuspendLayout();
			_skillTabPage.SuspendLayout();
			_soundTabPage.SuspendLayout();
			_spellTabPage.SuspendLayout();
			_storyAdventureTabPage.SuspendLayout();
			_storyComplicationEventTabPage.SuspendLayout();
			_studentTabPage.SuspendLayout();
			_universityTabPage.SuspendLayout();
			_typesTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(_uiCommandManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_menuCommandBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_toolCommandBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(LeftRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(RightRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TopRebar1)).BeginInit();
			TopRebar1.SuspendLayout();
			SuspendLayout();
			// 
			// _mainTab
			// 
			_mainTab.Controls.Add(_abilityTabPage);
			_mainTab.Controls.Add(_actionTabPage);
			_mainTab.Controls.Add(_aIGoalTabPage);
			_mainTab.Controls.Add(_aIInterestsTabPage);
			_mainTab.Controls.Add(_aIPersonalTabPage);
			_mainTab.Controls.Add(_aIStudiesTabPage);
			_mainTab.Controls.Add(_aIVendettaTabPage);
			_mainTab.Controls.Add(_backgroundTabPage);
			_mainTab.Controls.Add(_calendarEffectTabPage);
			_mainTab.Controls.Add(_calendarWeatherTabPage);
			_mainTab.Controls.Add(_catalogMerchantTabPage);
			_mainTab.Controls.Add(_clazzTabPage);
			_mainTab.Controls.Add(_collegeTabPage);
			_mainTab.Controls.Add(_constellationTabPage);
			_mainTab.Controls.Add(_defaultRumorDescriptionTabPage);
			_mainTab.Controls.Add(_displayTabPage);
			_mainTab.Controls.Add(_emotionTabPage);
			_mainTab.Controls.Add(_familiarTabPage);
			_mainTab.Controls.Add(_instructorTabPage);
			_mainTab.Controls.Add(_itemRecipeTabPage);
			_mainTab.Controls.Add(_investitureTabPage);
			_mainTab.Controls.Add(_locationTabPage);
			_mainTab.Controls.Add(_loreTabPage);
			_mainTab.Controls.Add(_memoryTabPage);
			_mainTab.Controls.Add(_meritTabPage);
			_mainTab.Controls.Add(_monsterTabPage);
			_mainTab.Controls.Add(_musicTabPage);
			_mainTab.Controls.Add(_newspaperIssueTabPage);
			_mainTab.Controls.Add(_nicknameTabPage);
			_mainTab.Controls.Add(_personalityTabPage);
			_mainTab.Controls.Add(_phemeTabPage);
			_mainTab.Controls.Add(_referenceTableTabPage);
			_mainTab.Controls.Add(_regionTabPage);
			_mainTab.Controls.Add(_skillTabPage);
			_mainTab.Controls.Add(_soundTabPage);
			_mainTab.Controls.Add(_spellTabPage);
			_mainTab.Controls.Add(_storyAdventureTabPage);
			_mainTab.Controls.Add(_storyComplicationEventTabPage);
			_mainTab.Controls.Add(_studentTabPage);
			_mainTab.Controls.Add(_universityTabPage);
			_mainTab.Controls.Add(_typesTabPage);
			_mainTab.Dock = System.Windows.Forms.DockStyle.Fill;
			_mainTab.Location = new System.Drawing.Point(0, 50);
			_mainTab.Name = "_mainTab";
			_mainTab.Size = new System.Drawing.Size(800, 703);
			_mainTab.TabIndex = 0;
			_mainTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] { _abilityTabPage, _actionTabPage, this._aIGoalTabPage, this._aIInterestsTabPage, this._aIPersonalTabPage, this._aIStudiesTabPage, this._aIVendettaTabPage, _backgroundTabPage, _calendarEffectTabPage, _calendarWeatherTabPage, _catalogMerchantTabPage, _clazzTabPage, _collegeTabPage, _constellationTabPage, _defaultRumorDescriptionTabPage, _displayTabPage, _emotionTabPage, _familiarTabPage, _instructorTabPage, _itemRecipeTabPage, _investitureTabPage, _locationTabPage, _loreTabPage, _memoryTabPage, _meritTabPage, _monsterTabPage, _musicTabPage, _newspaperIssueTabPage, _nicknameTabPage, _personalityTabPage, _phemeTabPage, _referenceTableTabPage, _regionTabPage, _skillTabPage, _soundTabPage, _spellTabPage, _storyAdventureTabPage, _storyComplicationEventTabPage, _studentTabPage, _universityTabPage, _typesTabPage });
			_mainTab.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Left;
			_mainTab.TextOrientation = Janus.Windows.UI.Tab.TextOrientation.Rotate270;
			_mainTab.Visible = false;
			_mainTab.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this._mainTab_SelectedTabChanged);
			// 
			// _abilityTabPage
			// 
			_abilityTabPage.Controls.Add(_abilityListControl);
			_abilityTabPage.Key = "_abilityTabPage";
			_abilityTabPage.Location = new System.Drawing.Point(1, 1);
			_abilityTabPage.Name = "_abilityTabPage";
			_abilityTabPage.Size = new System.Drawing.Size(796, 701);
			_abilityTabPage.TabIndex = 0;
			_abilityTabPage.Text = "Ability";
			// 
			// _abilityListControl
			// 
			_abilityListControl.Caption = "Control Caption";
			_abilityListControl.DataSource = null;
			_abilityListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_abilityListControl.Location = new System.Drawing.Point(0, 0);
			_abilityListControl.Name = "_abilityListControl";
			_abilityListControl.ObjectTypeName = "Ability";
			_abilityListControl.Size = new System.Drawing.Size(796, 701);
			_abilityListControl.TabIndex = 0;
			_abilityListControl.Validator = null;
			// 
			// _actionTabPage
			// 
			_actionTabPage.Controls.Add(_actionListControl);
			_actionTabPage.Key = "_actionTabPage";
			_actionTabPage.Location = new System.Drawing.Point(145, 1);
			_actionTabPage.Name = "_actionTabPage";
			_actionTabPage.Size = new System.Drawing.Size(654, 701);
			_actionTabPage.TabIndex = 1;
			_actionTabPage.Text = "Action";
			// 
			// _actionListControl
			// 
			_actionListControl.Caption = "Control Caption";
			_actionListControl.DataSource = null;
			_actionListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_actionListControl.Location = new System.Drawing.Point(0, 0);
			_actionListControl.Name = "_actionListControl";
			_actionListControl.ObjectTypeName = "Action";
			_actionListControl.Size = new System.Drawing.Size(654, 701);
			_actionListControl.TabIndex = 0;
			_actionListControl.Validator = null;
			// 
			// _aIGoalTabPage
			// 
			this._aIGoalTabPage.Controls.Add(this._aIGoalListControl);
			this._aIGoalTabPage.Key = "_aIGoalTabPage";
			this._aIGoalTabPage.Location = new System.Drawing.Point(145, 1);
			this._aIGoalTabPage.Name = "_aIGoalTabPage";
			this._aIGoalTabPage.Size = new System.Drawing.Size(654, 701);
			this._aIGoalTabPage.TabIndex = 29;
			this._aIGoalTabPage.Text = "AI - Goal";
			// 
			// _aIGoalListControl
			// 
			this._aIGoalListControl.Caption = "Control Caption";
			this._aIGoalListControl.DataSource = null;
			this._aIGoalListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._aIGoalListControl.Location = new System.Drawing.Point(0, 0);
			this._aIGoalListControl.Name = "_aIGoalListControl";
			this._aIGoalListControl.ObjectTypeName = "GoalAITable";
			this._aIGoalListControl.Size = new System.Drawing.Size(654, 701);
			this._aIGoalListControl.TabIndex = 1;
			this._aIGoalListControl.Validator = null;
			// 
			// _aIInterestsTabPage
			// 
			this._aIInterestsTabPage.Controls.Add(this._aIInterestsListControl);
			this._aIInterestsTabPage.Key = "_aIInterestsTabPage";
			this._aIInterestsTabPage.Location = new System.Drawing.Point(145, 1);
			this._aIInterestsTabPage.Name = "_aIInterestsTabPage";
			this._aIInterestsTabPage.Size = new System.Drawing.Size(654, 727);
			this._aIInterestsTabPage.TabIndex = 30;
			this._aIInterestsTabPage.Text = "AI - Interests";
			// 
			// _aIInterestsListControl
			// 
			this._aIInterestsListControl.Caption = "Control Caption";
			this._aIInterestsListControl.DataSource = null;
			this._aIInterestsListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._aIInterestsListControl.Location = new System.Drawing.Point(0, 0);
			this._aIInterestsListControl.Name = "_aIInterestsListControl";
			this._aIInterestsListControl.ObjectTypeName = "InterestsAITable";
			this._aIInterestsListControl.Size = new System.Drawing.Size(654, 727);
			this._aIInterestsListControl.TabIndex = 1;
			this._aIInterestsListControl.Validator = null;
			// 
			// _aIPersonalTabPage
			// 
			this._aIPersonalTabPage.Controls.Add(this._aIPersonalListControl);
			this._aIPersonalTabPage.Key = "_aIPersonalTabPage";
			this._aIPersonalTabPage.Location = new System.Drawing.Point(145, 1);
			this._aIPersonalTabPage.Name = "_aIPersonalTabPage";
			this._aIPersonalTabPage.Size = new System.Drawing.Size(654, 699);
			this._aIPersonalTabPage.TabIndex = 31;
			this._aIPersonalTabPage.Text = "AI - Personal";
			// 
			// _aIPersonalListControl
			// 
			this._aIPersonalListControl.Caption = "Control Caption";
			this._aIPersonalListControl.DataSource = null;
			this._aIPersonalListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._aIPersonalListControl.Location = new System.Drawing.Point(0, 0);
			this._aIPersonalListControl.Name = "_aIPersonalListControl";
			this._aIPersonalListControl.ObjectTypeName = "PersonalAITable";
			this._aIPersonalListControl.Size = new System.Drawing.Size(654, 699);
			this._aIPersonalListControl.TabIndex = 1;
			this._aIPersonalListControl.Validator = null;
			// 
			// _aIStudiesTabPage
			// 
			this._aIStudiesTabPage.Controls.Add(this._aIStudiesListControl);
			this._aIStudiesTabPage.Key = "_aIStudiesTabPage";
			this._aIStudiesTabPage.Location = new System.Drawing.Point(145, 1);
			this._aIStudiesTabPage.Name = "_aIStudiesTabPage";
			this._aIStudiesTabPage.Size = new System.Drawing.Size(654, 701);
			this._aIStudiesTabPage.TabIndex = 32;
			this._aIStudiesTabPage.Text = "AI - Studies";
			// 
			// _aIStudiesListControl
			// 
			this._aIStudiesListControl.Caption = "Control Caption";
			this._aIStudiesListControl.DataSource = null;
			this._aIStudiesListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._aIStudiesListControl.Location = new System.Drawing.Point(0, 0);
			this._aIStudiesListControl.Name = "_aIStudiesListControl";
			this._aIStudiesListControl.ObjectTypeName = "StudiesAITable";
			this._aIStudiesListControl.Size = new System.Drawing.Size(654, 701);
			this._aIStudiesListControl.TabIndex = 1;
			this._aIStudiesListControl.Validator = null;
			// 
			// _aIVendettaTabPage
			// 
			this._aIVendettaTabPage.Controls.Add(this._aIVendettaListControl);
			this._aIVendettaTabPage.Key = "_aIVendettaTabPage";
			this._aIVendettaTabPage.Location = new System.Drawing.Point(145, 1);
			this._aIVendettaTabPage.Name = "_aIVendettaTabPage";
			this._aIVendettaTabPage.Size = new System.Drawing.Size(654, 727);
			this._aIVendettaTabPage.TabIndex = 33;
			this._aIVendettaTabPage.Text = "AI - Vendetta";
			// 
			// _aIVendettaListControl
			// 
			this._aIVendettaListControl.Caption = "Control Caption";
			this._aIVendettaListControl.DataSource = null;
			this._aIVendettaListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._aIVendettaListControl.Location = new System.Drawing.Point(0, 0);
			this._aIVendettaListControl.Name = "_aIVendettaListControl";
			this._aIVendettaListControl.ObjectTypeName = "VendettaAITable";
			this._aIVendettaListControl.Size = new System.Drawing.Size(654, 727);
			this._aIVendettaListControl.TabIndex = 1;
			this._aIVendettaListControl.Validator = null;
			// 
			// _backgroundTabPage
			// 
			_backgroundTabPage.Controls.Add(_backgroundListControl);
			_backgroundTabPage.Key = "_backgroundTabPage";
			_backgroundTabPage.Location = new System.Drawing.Point(145, 1);
			_backgroundTabPage.Name = "_backgroundTabPage";
			_backgroundTabPage.Size = new System.Drawing.Size(654, 727);
			_backgroundTabPage.TabIndex = 2;
			_backgroundTabPage.Text = "Background";
			// 
			// _backgroundListControl
			// 
			_backgroundListControl.Caption = "Control Caption";
			_backgroundListControl.DataSource = null;
			_backgroundListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_backgroundListControl.Location = new System.Drawing.Point(0, 0);
			_backgroundListControl.Name = "_backgroundListControl";
			_backgroundListControl.ObjectTypeName = "Background";
			_backgroundListControl.Size = new System.Drawing.Size(654, 727);
			_backgroundListControl.TabIndex = 0;
			_backgroundListControl.Validator = null;
			// 
			// _calendarEffectTabPage
			// 
			_calendarEffectTabPage.Controls.Add(_calendarEffectListControl);
			_calendarEffectTabPage.Key = "_calendarEffectTabPage";
			_calendarEffectTabPage.Location = new System.Drawing.Point(145, 1);
			_calendarEffectTabPage.Name = "_calendarEffectTabPage";
			_calendarEffectTabPage.Size = new System.Drawing.Size(654, 727);
			_calendarEffectTabPage.TabIndex = 35;
			_calendarEffectTabPage.Text = "Calendar - Effect";
			// 
			// _calendarEffectListControl
			// 
			_calendarEffectListControl.Caption = "Control Caption";
			_calendarEffectListControl.DataSource = null;
			_calendarEffectListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_calendarEffectListControl.Location = new System.Drawing.Point(0, 0);
			_calendarEffectListControl.Name = "_calendarEffectListControl";
			_calendarEffectListControl.ObjectTypeName = "CalendarEffect";
			_calendarEffectListControl.Size = new System.Drawing.Size(654, 727);
			_calendarEffectListControl.TabIndex = 0;
			_calendarEffectListControl.Validator = null;
			// 
			// _calendarWeatherTabPage
			// 
			_calendarWeatherTabPage.Controls.Add(_calendarWeatherListControl);
			_calendarWeatherTabPage.Key = "_calendarWeatherTabPage";
			_calendarWeatherTabPage.Location = new System.Drawing.Point(145, 1);
			_calendarWeatherTabPage.Name = "_calendarWeatherTabPage";
			_calendarWeatherTabPage.Size = new System.Drawing.Size(654, 701);
			_calendarWeatherTabPage.TabIndex = 34;
			_calendarWeatherTabPage.Text = "Calendar - Weather";
			// 
			// _calendarWeatherListControl
			// 
			_calendarWeatherListControl.Caption = "Control Caption";
			_calendarWeatherListControl.DataSource = null;
			_calendarWeatherListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_calendarWeatherListControl.Location = new System.Drawing.Point(0, 0);
			_calendarWeatherListControl.MaxEntityNumber = 1;
			_calendarWeatherListControl.Name = "_calendarWeatherListControl";
			_calendarWeatherListControl.ObjectTypeName = "CalendarWeather";
			_calendarWeatherListControl.Size = new System.Drawing.Size(654, 701);
			_calendarWeatherListControl.TabIndex = 5;
			_calendarWeatherListControl.Validator = null;
			// 
			// _catalogMerchantTabPage
			// 
			_catalogMerchantTabPage.Controls.Add(_catalogMerchantListControl);
			_catalogMerchantTabPage.Key = "_catalogMerchantTabPage";
			_catalogMerchantTabPage.Location = new System.Drawing.Point(145, 1);
			_catalogMerchantTabPage.Name = "_catalogMerchantTabPage";
			_catalogMerchantTabPage.Size = new System.Drawing.Size(654, 701);
			_catalogMerchantTabPage.TabIndex = 3;
			_catalogMerchantTabPage.Text = "Catalog/Merchant";
			// 
			// _catalogMerchantListControl
			// 
			_catalogMerchantListControl.Caption = "Control Caption";
			_catalogMerchantListControl.DataSource = null;
			_catalogMerchantListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_catalogMerchantListControl.Location = new System.Drawing.Point(0, 0);
			_catalogMerchantListControl.Name = "_catalogMerchantListControl";
			_catalogMerchantListControl.ObjectTypeName = "Catalog";
			_catalogMerchantListControl.Size = new System.Drawing.Size(654, 701);
			_catalogMerchantListControl.TabIndex = 0;
			_catalogMerchantListControl.Validator = null;
			// 
			// _clazzTabPage
			// 
			_clazzTabPage.Controls.Add(_clazzListControl);
			_clazzTabPage.Key = "_clazzTabPage";
			_clazzTabPage.Location = new System.Drawing.Point(145, 1);
			_clazzTabPage.Name = "_clazzTabPage";
			_clazzTabPage.Size = new System.Drawing.Size(654, 727);
			_clazzTabPage.TabIndex = 4;
			_clazzTabPage.Text = "Class";
			// 
			// _clazzListControl
			// 
			_clazzListControl.Caption = "Control Caption";
			_clazzListControl.DataSource = null;
			_clazzListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_clazzListControl.Location = new System.Drawing.Point(0, 0);
			_clazzListControl.Name = "_clazzListControl";
			_clazzListControl.ObjectTypeName = "Clazz";
			_clazzListControl.Size = new System.Drawing.Size(654, 727);
			_clazzListControl.TabIndex = 0;
			_clazzListControl.Validator = null;
			// 
			// _collegeTabPage
			// 
			_collegeTabPage.Controls.Add(_collegeListControl);
			_collegeTabPage.Key = "_collegeTabPage";
			_collegeTabPage.Location = new System.Drawing.Point(145, 1);
			_collegeTabPage.Name = "_collegeTabPage";
			_collegeTabPage.Size = new System.Drawing.Size(654, 727);
			_collegeTabPage.TabIndex = 6;
			_collegeTabPage.Text = "College";
			// 
			// _collegeListControl
			// 
			_collegeListControl.Caption = "Control Caption";
			_collegeListControl.DataSource = null;
			_collegeListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_collegeListControl.Location = new System.Drawing.Point(0, 0);
			_collegeListControl.MaxEntityNumber = 10;
			_collegeListControl.Name = "_collegeListControl";
			_collegeListControl.ObjectTypeName = "College";
			_collegeListControl.Size = new System.Drawing.Size(654, 727);
			_collegeListControl.TabIndex = 2;
			_collegeListControl.Validator = null;
			// 
			// _constellationTabPage
			// 
			_constellationTabPage.Controls.Add(_constellationListControl);
			_constellationTabPage.Key = "_constellationTabPage";
			_constellationTabPage.Location = new System.Drawing.Point(145, 1);
			_constellationTabPage.Name = "_constellationTabPage";
			_constellationTabPage.Size = new System.Drawing.Size(654, 727);
			_constellationTabPage.TabIndex = 7;
			_constellationTabPage.Text = "Constellation";
			// 
			// _constellationListControl
			// 
			_constellationListControl.Caption = "Control Caption";
			_constellationListControl.DataSource = null;
			_constellationListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_constellationListControl.Location = new System.Drawing.Point(0, 0);
			_constellationListControl.Name = "_constellationListControl";
			_constellationListControl.ObjectTypeName = "Constellation";
			_constellationListControl.Size = new System.Drawing.Size(654, 727);
			_constellationListControl.TabIndex = 2;
			_constellationListControl.Validator = null;
			// 
			// _defaultRumorDescriptionTabPage
			// 
			_defaultRumorDescriptionTabPage.Controls.Add(_defaultRumorDescriptionListControl);
			_defaultRumorDescriptionTabPage.Key = "_defaultRumorDescriptionTabPage";
			_defaultRumorDescriptionTabPage.Location = new System.Drawing.Point(145, 1);
			_defaultRumorDescriptionTabPage.Name = "_defaultRumorDescriptionTabPage";
			_defaultRumorDescriptionTabPage.Size = new System.Drawing.Size(654, 701);
			_defaultRumorDescriptionTabPage.TabIndex = 45;
			_defaultRumorDescriptionTabPage.Text = "Default Rumor Description";
			// 
			// _defaultRumorDescriptionListControl
			// 
			_defaultRumorDescriptionListControl.Caption = "Control Caption";
			_defaultRumorDescriptionListControl.DataSource = null;
			_defaultRumorDescriptionListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_defaultRumorDescriptionListControl.Location = new System.Drawing.Point(0, 0);
			_defaultRumorDescriptionListControl.Name = "_defaultRumorDescriptionListControl";
			_defaultRumorDescriptionListControl.ObjectTypeName = "";
			_defaultRumorDescriptionListControl.Size = new System.Drawing.Size(654, 701);
			_defaultRumorDescriptionListControl.TabIndex = 0;
			_defaultRumorDescriptionListControl.Validator = null;
			// 
			// _displayTabPage
			// 
			_displayTabPage.Controls.Add(_displayListControl);
			_displayTabPage.Key = "_displayTabPage";
			_displayTabPage.Location = new System.Drawing.Point(145, 1);
			_displayTabPage.Name = "_displayTabPage";
			_displayTabPage.Size = new System.Drawing.Size(654, 701);
			_displayTabPage.TabIndex = 17;
			_displayTabPage.Text = "Display";
			// 
			// _displayListControl
			// 
			_displayListControl.Caption = "Control Caption";
			_displayListControl.DataSource = null;
			_displayListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_displayListControl.Location = new System.Drawing.Point(0, 0);
			_displayListControl.Name = "_displayListControl";
			_displayListControl.ObjectTypeName = "Display";
			_displayListControl.Size = new System.Drawing.Size(654, 701);
			_displayListControl.TabIndex = 4;
			_displayListControl.Validator = null;
			// 
			// _emotionTabPage
			// 
			_emotionTabPage.Controls.Add(_emotionListControl);
			_emotionTabPage.Key = "_emotionTabPage";
			_emotionTabPage.Location = new System.Drawing.Point(145, 1);
			_emotionTabPage.Name = "_emotionTabPage";
			_emotionTabPage.Size = new System.Drawing.Size(654, 701);
			_emotionTabPage.TabIndex = 18;
			_emotionTabPage.Text = "Emotion";
			// 
			// _emotionListControl
			// 
			_emotionListControl.Caption = "Control Caption";
			_emotionListControl.DataSource = null;
			_emotionListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_emotionListControl.Location = new System.Drawing.Point(0, 0);
			_emotionListControl.Name = "_emotionListControl";
			_emotionListControl.ObjectTypeName = "Emotion";
			_emotionListControl.Size = new System.Drawing.Size(654, 701);
			_emotionListControl.TabIndex = 3;
			_emotionListControl.Validator = null;
			// 
			// _familiarTabPage
			// 
			_familiarTabPage.Controls.Add(_familiarListControl);
			_familiarTabPage.Key = "_familiarTabPage";
			_familiarTabPage.Location = new System.Drawing.Point(145, 1);
			_familiarTabPage.Name = "_familiarTabPage";
			_familiarTabPage.Size = new System.Drawing.Size(654, 701);
			_familiarTabPage.TabIndex = 8;
			_familiarTabPage.Text = "Familiar";
			// 
			// _familiarListControl
			// 
			_familiarListControl.Caption = "Control Caption";
			_familiarListControl.DataSource = null;
			_familiarListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_familiarListControl.Location = new System.Drawing.Point(0, 0);
			_familiarListControl.Name = "_familiarListControl";
			_familiarListControl.ObjectTypeName = "Familiar";
			_familiarListControl.Size = new System.Drawing.Size(654, 701);
			_familiarListControl.TabIndex = 2;
			_familiarListControl.Validator = null;
			// 
			// _instructorTabPage
			// 
			_instructorTabPage.Controls.Add(_instructorListControl);
			_instructorTabPage.Key = "_instructorTabPage";
			_instructorTabPage.Location = new System.Drawing.Point(145, 1);
			_instructorTabPage.Name = "_instructorTabPage";
			_instructorTabPage.Size = new System.Drawing.Size(654, 727);
			_instructorTabPage.TabIndex = 9;
			_instructorTabPage.Text = "Instructor";
			// 
			// _instructorListControl
			// 
			_instructorListControl.Caption = "Control Caption";
			_instructorListControl.DataSource = null;
			_instructorListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_instructorListControl.Location = new System.Drawing.Point(0, 0);
			_instructorListControl.Name = "_instructorListControl";
			_instructorListControl.ObjectTypeName = "Instructor";
			_instructorListControl.Size = new System.Drawing.Size(654, 727);
			_instructorListControl.TabIndex = 2;
			_instructorListControl.Validator = null;
			// 
			// _itemRecipeTabPage
			// 
			_itemRecipeTabPage.Controls.Add(_itemRecipeListControl);
			_itemRecipeTabPage.Key = "_itemRecipeTabPage";
			_itemRecipeTabPage.Location = new System.Drawing.Point(145, 1);
			_itemRecipeTabPage.Name = "_itemRecipeTabPage";
			_itemRecipeTabPage.Size = new System.Drawing.Size(654, 701);
			_itemRecipeTabPage.TabIndex = 16;
			_itemRecipeTabPage.Text = "Item/Recipe";
			// 
			// _itemRecipeListControl
			// 
			_itemRecipeListControl.Caption = "Control Caption";
			_itemRecipeListControl.DataSource = null;
			_itemRecipeListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_itemRecipeListControl.Location = new System.Drawing.Point(0, 0);
			_itemRecipeListControl.Name = "_itemRecipeListControl";
			_itemRecipeListControl.ObjectTypeName = "Item";
			_itemRecipeListControl.Size = new System.Drawing.Size(654, 701);
			_itemRecipeListControl.TabIndex = 4;
			_itemRecipeListControl.Validator = null;
			// 
			// _investitureTabPage
			// 
			_investitureTabPage.Controls.Add(_investitureListControl);
			_investitureTabPage.Key = "_investitureTabPage";
			_investitureTabPage.Location = new System.Drawing.Point(145, 1);
			_investitureTabPage.Name = "_investitureTabPage";
			_investitureTabPage.Size = new System.Drawing.Size(654, 701);
			_investitureTabPage.TabIndex = 19;
			_investitureTabPage.Text = "Investiture";
			// 
			// _investitureListControl
			// 
			_investitureListControl.Caption = "Control Caption";
			_investitureListControl.DataSource = null;
			_investitureListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_investitureListControl.Location = new System.Drawing.Point(0, 0);
			_investitureListControl.Name = "_investitureListControl";
			_investitureListControl.ObjectTypeName = "Investiture";
			_investitureListControl.Size = new System.Drawing.Size(654, 701);
			_investitureListControl.TabIndex = 3;
			_investitureListControl.Validator = null;
			// 
			// _locationTabPage
			// 
			_locationTabPage.Controls.Add(_locationListControl);
			_locationTabPage.Key = "_locationTabPage";
			_locationTabPage.Location = new System.Drawing.Point(145, 1);
			_locationTabPage.Name = "_locationTabPage";
			_locationTabPage.Size = new System.Drawing.Size(654, 701);
			_locationTabPage.TabIndex = 21;
			_locationTabPage.Text = "Location";
			// 
			// _locationListControl
			// 
			_locationListControl.Caption = "Control Caption";
			_locationListControl.DataSource = null;
			_locationListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_locationListControl.Location = new System.Drawing.Point(0, 0);
			_locationListControl.Name = "_locationListControl";
			_locationListControl.ObjectTypeName = "Location";
			_locationListControl.Size = new System.Drawing.Size(654, 701);
			_locationListControl.TabIndex = 4;
			_locationListControl.Validator = null;
			// 
			// _loreTabPage
			// 
			_loreTabPage.Controls.Add(_loreListControl);
			_loreTabPage.Key = "_loreTabPage";
			_loreTabPage.Location = new System.Drawing.Point(145, 1);
			_loreTabPage.Name = "_loreTabPage";
			_loreTabPage.Size = new System.Drawing.Size(654, 727);
			_loreTabPage.TabIndex = 36;
			_loreTabPage.Text = "Lore";
			// 
			// _loreListControl
			// 
			_loreListControl.Caption = "Control Caption";
			_loreListControl.DataSource = null;
			_loreListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_loreListControl.Location = new System.Drawing.Point(0, 0);
			_loreListControl.Name = "_loreListControl";
			_loreListControl.ObjectTypeName = "Lore";
			_loreListControl.Size = new System.Drawing.Size(654, 727);
			_loreListControl.TabIndex = 4;
			_loreListControl.Validator = null;
			// 
			// _memoryTabPage
			// 
			_memoryTabPage.Controls.Add(_memoryListControl);
			_memoryTabPage.Key = "_memoryTabPage";
			_memoryTabPage.Location = new System.Drawing.Point(145, 1);
			_memoryTabPage.Name = "_memoryTabPage";
			_memoryTabPage.Size = new System.Drawing.Size(654, 701);
			_memoryTabPage.TabIndex = 43;
			_memoryTabPage.Text = "Memory";
			// 
			// _memoryListControl
			// 
			_memoryListControl.Caption = "Control Caption";
			_memoryListControl.DataSource = null;
			_memoryListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_memoryListControl.Location = new System.Drawing.Point(0, 0);
			_memoryListControl.Name = "_memoryListControl";
			_memoryListControl.ObjectTypeName = "Memory";
			_memoryListControl.Size = new System.Drawing.Size(654, 701);
			_memoryListControl.TabIndex = 4;
			_memoryListControl.Validator = null;
			// 
			// _meritTabPage
			// 
			_meritTabPage.Controls.Add(_meritListControl);
			_meritTabPage.Key = "_meritTabPage";
			_meritTabPage.Location = new System.Drawing.Point(145, 1);
			_meritTabPage.Name = "_meritTabPage";
			_meritTabPage.Size = new System.Drawing.Size(654, 727);
			_meritTabPage.TabIndex = 20;
			_meritTabPage.Text = "Merit";
			// 
			// _meritListControl
			// 
			_meritListControl.Caption = "Control Caption";
			_meritListControl.DataSource = null;
			_meritListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_meritListControl.Location = new System.Drawing.Point(0, 0);
			_meritListControl.Name = "_meritListControl";
			_meritListControl.ObjectTypeName = "Merit";
			_meritListControl.Size = new System.Drawing.Size(654, 727);
			_meritListControl.TabIndex = 3;
			_meritListControl.Validator = null;
			// 
			// _monsterTabPage
			// 
			_monsterTabPage.Controls.Add(_monsterListControl);
			_monsterTabPage.Key = "_monsterTabPage";
			_monsterTabPage.Location = new System.Drawing.Point(145, 1);
			_monsterTabPage.Name = "_monsterTabPage";
			_monsterTabPage.Size = new System.Drawing.Size(654, 701);
			_monsterTabPage.TabIndex = 11;
			_monsterTabPage.Text = "Monster";
			// 
			// _monsterListControl
			// 
			_monsterListControl.Caption = "Control Caption";
			_monsterListControl.DataSource = null;
			_monsterListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_monsterListControl.Location = new System.Drawing.Point(0, 0);
			_monsterListControl.Name = "_monsterListControl";
			_monsterListControl.ObjectTypeName = "Monster";
			_monsterListControl.Size = new System.Drawing.Size(654, 701);
			_monsterListControl.TabIndex = 3;
			_monsterListControl.Validator = null;
			// 
			// _musicTabPage
			// 
			_musicTabPage.Controls.Add(_musicListControl);
			_musicTabPage.Key = "_musicTabPage";
			_musicTabPage.Location = new System.Drawing.Point(145, 1);
			_musicTabPage.Name = "_musicTabPage";
			_musicTabPage.Size = new System.Drawing.Size(654, 701);
			_musicTabPage.TabIndex = 27;
			_musicTabPage.Text = "Music";
			// 
			// _musicListControl
			// 
			_musicListControl.Caption = "Control Caption";
			_musicListControl.DataSource = null;
			_musicListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_musicListControl.Location = new System.Drawing.Point(0, 0);
			_musicListControl.Name = "_musicListControl";
			_musicListControl.ObjectTypeName = "Music";
			_musicListControl.Size = new System.Drawing.Size(654, 701);
			_musicListControl.TabIndex = 5;
			_musicListControl.Validator = null;
			// 
			// _newspaperIssueTabPage
			// 
			_newspaperIssueTabPage.Controls.Add(_newspaperIssueListControl);
			_newspaperIssueTabPage.Key = "_newspaperIssueTabPage";
			_newspaperIssueTabPage.Location = new System.Drawing.Point(145, 1);
			_newspaperIssueTabPage.Name = "_newspaperIssueTabPage";
			_newspaperIssueTabPage.Size = new System.Drawing.Size(654, 727);
			_newspaperIssueTabPage.TabIndex = 40;
			_newspaperIssueTabPage.Text = "Newspaper Issue";
			// 
			// _newspaperIssueListControl
			// 
			_newspaperIssueListControl.Caption = "Control Caption";
			_newspaperIssueListControl.DataSource = null;
			_newspaperIssueListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_newspaperIssueListControl.Location = new System.Drawing.Point(0, 0);
			_newspaperIssueListControl.Name = "_newspaperIssueListControl";
			_newspaperIssueListControl.ObjectTypeName = "NewspaperIssue";
			_newspaperIssueListControl.Size = new System.Drawing.Size(654, 727);
			_newspaperIssueListControl.TabIndex = 4;
			_newspaperIssueListControl.Validator = null;
			// 
			// _nicknameTabPage
			// 
			_nicknameTabPage.Controls.Add(_nicknameListControl);
			_nicknameTabPage.Key = "_nicknameTabPage";
			_nicknameTabPage.Location = new System.Drawing.Point(145, 1);
			_nicknameTabPage.Name = "_nicknameTabPage";
			_nicknameTabPage.Size = new System.Drawing.Size(654, 701);
			_nicknameTabPage.TabIndex = 44;
			_nicknameTabPage.Text = "Nickname";
			// 
			// _nicknameListControl
			// 
			_nicknameListControl.Caption = "Control Caption";
			_nicknameListControl.DataSource = null;
			_nicknameListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_nicknameListControl.Location = new System.Drawing.Point(0, 0);
			_nicknameListControl.Name = "_nicknameListControl";
			_nicknameListControl.ObjectTypeName = "Nickname";
			_nicknameListControl.Size = new System.Drawing.Size(654, 701);
			_nicknameListControl.TabIndex = 5;
			_nicknameListControl.Validator = null;
			// 
			// _personalityTabPage
			// 
			_personalityTabPage.Controls.Add(_personalityListControl);
			_personalityTabPage.Key = "_personalityTabPage";
			_personalityTabPage.Location = new System.Drawing.Point(145, 1);
			_personalityTabPage.Name = "_personalityTabPage";
			_personalityTabPage.Size = new System.Drawing.Size(654, 727);
			_personalityTabPage.TabIndex = 22;
			_personalityTabPage.Text = "Personality";
			// 
			// _personalityListControl
			// 
			_personalityListControl.Caption = "Control Caption";
			_personalityListControl.DataSource = null;
			_personalityListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_personalityListControl.Location = new System.Drawing.Point(0, 0);
			_personalityListControl.Name = "_personalityListControl";
			_personalityListControl.ObjectTypeName = "Personality";
			_personalityListControl.Size = new System.Drawing.Size(654, 727);
			_personalityListControl.TabIndex = 3;
			_personalityListControl.Validator = null;
			// 
			// _phemeTabPage
			// 
			_phemeTabPage.Controls.Add(_phemeListControl);
			_phemeTabPage.Key = "_phemeTabPage";
			_phemeTabPage.Location = new System.Drawing.Point(145, 1);
			_phemeTabPage.Name = "_phemeTabPage";
			_phemeTabPage.Size = new System.Drawing.Size(654, 727);
			_phemeTabPage.TabIndex = 10;
			_phemeTabPage.Text = "Pheme";
			// 
			// _phemeListControl
			// 
			_phemeListControl.Caption = "Control Caption";
			_phemeListControl.DataSource = null;
			_phemeListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_phemeListControl.Location = new System.Drawing.Point(0, 0);
			_phemeListControl.Name = "_phemeListControl";
			_phemeListControl.ObjectTypeName = "Pheme";
			_phemeListControl.Size = new System.Drawing.Size(654, 727);
			_phemeListControl.TabIndex = 2;
			_phemeListControl.Validator = null;
			// 
			// _referenceTableTabPage
			// 
			_referenceTableTabPage.Controls.Add(_referenceTableListControl);
			_referenceTableTabPage.Key = "_referenceTableTabPage";
			_referenceTableTabPage.Location = new System.Drawing.Point(145, 1);
			_referenceTableTabPage.Name = "_referenceTableTabPage";
			_referenceTableTabPage.Size = new System.Drawing.Size(654, 701);
			_referenceTableTabPage.TabIndex = 41;
			_referenceTableTabPage.Text = "Reference Table";
			// 
			// _referenceTableListControl
			// 
			_referenceTableListControl.Caption = "Control Caption";
			_referenceTableListControl.DataSource = null;
			_referenceTableListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_referenceTableListControl.Location = new System.Drawing.Point(0, 0);
			_referenceTableListControl.Name = "_referenceTableListControl";
			_referenceTableListControl.ObjectTypeName = "ReferenceTable";
			_referenceTableListControl.Size = new System.Drawing.Size(654, 701);
			_referenceTableListControl.TabIndex = 4;
			_referenceTableListControl.Validator = null;
			// 
			// _regionTabPage
			// 
			_regionTabPage.Controls.Add(_regionListControl);
			_regionTabPage.Key = "_regionTabPage";
			_regionTabPage.Location = new System.Drawing.Point(145, 1);
			_regionTabPage.Name = "_regionTabPage";
			_regionTabPage.Size = new System.Drawing.Size(654, 701);
			_regionTabPage.TabIndex = 37;
			_regionTabPage.Text = "Region";
			// 
			// _regionListControl
			// 
			_regionListControl.Caption = "Control Caption";
			_regionListControl.DataSource = null;
			_regionListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_regionListControl.Location = new System.Drawing.Point(0, 0);
			_regionListControl.Name = "_regionListControl";
			_regionListControl.ObjectTypeName = "Region";
			_regionListControl.Size = new System.Drawing.Size(654, 701);
			_regionListControl.TabIndex = 3;
			_regionListControl.Validator = null;
			// 
			// _skillTabPage
			// 
			_skillTabPage.Controls.Add(_skillListControl);
			_skillTabPage.Key = "_skillTabPage";
			_skillTabPage.Location = new System.Drawing.Point(145, 1);
			_skillTabPage.Name = "_skillTabPage";
			_skillTabPage.Size = new System.Drawing.Size(654, 727);
			_skillTabPage.TabIndex = 12;
			_skillTabPage.Text = "Skill";
			// 
			// _skillListControl
			// 
			_skillListControl.Caption = "Control Caption";
			_skillListControl.DataSource = null;
			_skillListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_skillListControl.Location = new System.Drawing.Point(0, 0);
			_skillListControl.Name = "_skillListControl";
			_skillListControl.ObjectTypeName = "Skill";
			_skillListControl.Size = new System.Drawing.Size(654, 727);
			_skillListControl.TabIndex = 2;
			_skillListControl.Validator = null;
			// 
			// _soundTabPage
			// 
			_soundTabPage.Controls.Add(_soundListControl);
			_soundTabPage.Key = "_soundTabPage";
			_soundTabPage.Location = new System.Drawing.Point(145, 1);
			_soundTabPage.Name = "_soundTabPage";
			_soundTabPage.Size = new System.Drawing.Size(654, 727);
			_soundTabPage.TabIndex = 28;
			_soundTabPage.Text = "Sound";
			// 
			// _soundListControl
			// 
			_soundListControl.Caption = "Control Caption";
			_soundListControl.DataSource = null;
			_soundListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_soundListControl.Location = new System.Drawing.Point(0, 0);
			_soundListControl.Name = "_soundListControl";
			_soundListControl.ObjectTypeName = "Sound";
			_soundListControl.Size = new System.Drawing.Size(654, 727);
			_soundListControl.TabIndex = 4;
			_soundListControl.Validator = null;
			// 
			// _spellTabPage
			// 
			_spellTabPage.Controls.Add(_spellListControl);
			_spellTabPage.Key = "_spellTabPage";
			_spellTabPage.Location = new System.Drawing.Point(145, 1);
			_spellTabPage.Name = "_spellTabPage";
			_spellTabPage.Size = new System.Drawing.Size(654, 727);
			_spellTabPage.TabIndex = 5;
			_spellTabPage.Text = "Spell";
			// 
			// _spellListControl
			// 
			_spellListControl.Caption = "Control Caption";
			_spellListControl.DataSource = null;
			_spellListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_spellListControl.Location = new System.Drawing.Point(0, 0);
			_spellListControl.Name = "_spellListControl";
			_spellListControl.ObjectTypeName = "Spell";
			_spellListControl.Size = new System.Drawing.Size(654, 727);
			_spellListControl.TabIndex = 1;
			_spellListControl.Validator = null;
			// 
			// _storyAdventureTabPage
			// 
			_storyAdventureTabPage.Controls.Add(_storyAdventureListControl);
			_storyAdventureTabPage.Key = "_storyAdventureTabPage";
			_storyAdventureTabPage.Location = new System.Drawing.Point(145, 1);
			_storyAdventureTabPage.Name = "_storyAdventureTabPage";
			_storyAdventureTabPage.Size = new System.Drawing.Size(654, 727);
			_storyAdventureTabPage.TabIndex = 23;
			_storyAdventureTabPage.Text = "Story - Adventure";
			// 
			// _storyAdventureListControl
			// 
			_storyAdventureListControl.Caption = "Control Caption";
			_storyAdventureListControl.DataSource = null;
			_storyAdventureListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_storyAdventureListControl.Location = new System.Drawing.Point(0, 0);
			_storyAdventureListControl.Name = "_storyAdventureListControl";
			_storyAdventureListControl.ObjectTypeName = "Adventure";
			_storyAdventureListControl.Size = new System.Drawing.Size(654, 727);
			_storyAdventureListControl.TabIndex = 4;
			_storyAdventureListControl.Validator = null;
			// 
			// _storyComplicationEventTabPage
			// 
			_storyComplicationEventTabPage.Controls.Add(_storyComplicationEventListControl);
			_storyComplicationEventTabPage.Key = "_storyComplicationEventTabPage";
			_storyComplicationEventTabPage.Location = new System.Drawing.Point(145, 1);
			_storyComplicationEventTabPage.Name = "_storyComplicationEventTabPage";
			_storyComplicationEventTabPage.Size = new System.Drawing.Size(654, 701);
			_storyComplicationEventTabPage.TabIndex = 24;
			_storyComplicationEventTabPage.Text = "Story - Complication/Event";
			// 
			// _storyComplicationEventListControl
			// 
			_storyComplicationEventListControl.Caption = "Control Caption";
			_storyComplicationEventListControl.DataSource = null;
			_storyComplicationEventListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_storyComplicationEventListControl.Location = new System.Drawing.Point(0, 0);
			_storyComplicationEventListControl.Name = "_storyComplicationEventListControl";
			_storyComplicationEventListControl.ObjectTypeName = "Complication";
			_storyComplicationEventListControl.Size = new System.Drawing.Size(654, 701);
			_storyComplicationEventListControl.TabIndex = 4;
			_storyComplicationEventListControl.Validator = null;
			// 
			// _studentTabPage
			// 
			_studentTabPage.Controls.Add(_studentListControl);
			_studentTabPage.Key = "_studentTabPage";
			_studentTabPage.Location = new System.Drawing.Point(145, 1);
			_studentTabPage.Name = "_studentTabPage";
			_studentTabPage.Size = new System.Drawing.Size(652, 699);
			_studentTabPage.TabIndex = 13;
			_studentTabPage.Text = "Student";
			// 
			// _studentListControl
			// 
			_studentListControl.Caption = "Control Caption";
			_studentListControl.DataSource = null;
			_studentListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_studentListControl.Location = new System.Drawing.Point(0, 0);
			_studentListControl.Name = "_studentListControl";
			_studentListControl.ObjectTypeName = "Student";
			_studentListControl.Size = new System.Drawing.Size(652, 699);
			_studentListControl.TabIndex = 3;
			_studentListControl.Validator = null;
			// 
			// _universityTabPage
			// 
			_universityTabPage.Controls.Add(_universityListControl);
			_universityTabPage.Key = "_universityTabPage";
			_universityTabPage.Location = new System.Drawing.Point(145, 1);
			_universityTabPage.Name = "_universityTabPage";
			_universityTabPage.Size = new System.Drawing.Size(654, 727);
			_universityTabPage.TabIndex = 14;
			_universityTabPage.Text = "University";
			// 
			// _universityListControl
			// 
			_universityListControl.Caption = "Control Caption";
			_universityListControl.DataSource = null;
			_universityListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_universityListControl.Location = new System.Drawing.Point(0, 0);
			_universityListControl.MaxEntityNumber = 1;
			_universityListControl.MinEntityNumber = 1;
			_universityListControl.Name = "_universityListControl";
			_universityListControl.ObjectTypeName = "University";
			_universityListControl.Size = new System.Drawing.Size(654, 727);
			_universityListControl.TabIndex = 4;
			_universityListControl.Validator = null;
			// 
			// _typesTabPage
			// 
			_typesTabPage.Controls.Add(_typesListControl);
			_typesTabPage.Key = "_typesTabPage";
			_typesTabPage.Location = new System.Drawing.Point(145, 1);
			_typesTabPage.Name = "_typesTabPage";
			_typesTabPage.Size = new System.Drawing.Size(654, 675);
			_typesTabPage.TabIndex = 15;
			_typesTabPage.Text = "Types";
			// 
			// _typesListControl
			// 
			_typesListControl.Caption = "Control Caption";
			_typesListControl.DataSource = null;
			_typesListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_typesListControl.Location = new System.Drawing.Point(0, 0);
			_typesListControl.Name = "_typesListControl";
			_typesListControl.ObjectTypeName = "AbilityType";
			_typesListControl.Size = new System.Drawing.Size(654, 675);
			_typesListControl.TabIndex = 0;
			_typesListControl.Validator = null;
			// 
			// _storyInvestigationListControl
			// 
			this._storyInvestigationListControl.Caption = "Control Caption";
			this._storyInvestigationListControl.DataSource = null;
			this._storyInvestigationListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._storyInvestigationListControl.Location = new System.Drawing.Point(0, 0);
			this._storyInvestigationListControl.Name = "_storyInvestigationListControl";
			this._storyInvestigationListControl.ObjectTypeName = "Investigation";
			this._storyInvestigationListControl.Size = new System.Drawing.Size(652, 699);
			this._storyInvestigationListControl.TabIndex = 4;
			this._storyInvestigationListControl.Validator = null;
			// 
			// _storyExitListControl
			// 
			this._storyExitListControl.Caption = "Control Caption";
			this._storyExitListControl.DataSource = null;
			this._storyExitListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._storyExitListControl.Location = new System.Drawing.Point(0, 0);
			this._storyExitListControl.Name = "_storyExitListControl";
			this._storyExitListControl.ObjectTypeName = "Exit";
			this._storyExitListControl.Size = new System.Drawing.Size(652, 699);
			this._storyExitListControl.TabIndex = 4;
			this._storyExitListControl.Validator = null;
			// 
			// _uiCommandManager
			// 
			_uiCommandManager.BottomRebar = this.BottomRebar1;
			_uiCommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] { _menuCommandBar, _toolCommandBar });
			_uiCommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { File, Help, CreateOfficialContent, OpenOfficialContent, CreateMod, OpenMod, MergeMods, Exit, About, this.Properties, New, Change, Delete, Edit, this.Tools, PublishOfficialContent, PublishMod, TransformModToOfficialContent });
			_uiCommandManager.ContainerControl = this;
			_uiCommandManager.Id = new System.Guid("bd868e40-e2f3-4256-a2ae-d2fd8f418241");
			_uiCommandManager.LeftRebar = LeftRebar1;
			_uiCommandManager.LockCommandBars = true;
			_uiCommandManager.RightRebar = RightRebar1;
			_uiCommandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			_uiCommandManager.ShowShortcutInToolTips = true;
			_uiCommandManager.TopRebar = TopRebar1;
			_uiCommandManager.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this._uiCommandManager_CommandClick);
			// 
			// _uiCommandManager.BottomRebar
			// 
			this.BottomRebar1.CommandManager = _uiCommandManager;
			this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BottomRebar1.Location = new System.Drawing.Point(0, 753);
			this.BottomRebar1.Name = "BottomRebar1";
			this.BottomRebar1.Size = new System.Drawing.Size(800, 0);
			this.BottomRebar1.TabIndex = 6;
			// 
			// _uiCommandManager.MenuCommandBar
			// 
			_menuCommandBar.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.MenuBar;
			_menuCommandBar.CommandManager = _uiCommandManager;
			_menuCommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { File1, Edit1, this.Tools1, Help1 });
			_menuCommandBar.Key = "MenuCommandBar";
			_menuCommandBar.Location = new System.Drawing.Point(0, 0);
			_menuCommandBar.Name = "_menuCommandBar";
			_menuCommandBar.RowIndex = 0;
			_menuCommandBar.Size = new System.Drawing.Size(800, 24);
			_menuCommandBar.TabIndex = 0;
			_menuCommandBar.Text = "MenuCommandBar";
			// 
			// _uiCommandManager.MenuCommandBar.File
			// 
			File1.Key = "File";
			File1.Name = "File1";
			File1.Text = "&File";
			// 
			// _uiCommandManager.MenuCommandBar.Edit
			// 
			Edit1.Key = "Edit";
			Edit1.Name = "Edit1";
			// 
			// _uiCommandManager.MenuCommandBar.Tools
			// 
			this.Tools1.Key = "Tools";
			this.Tools1.Name = "Tools1";
			// 
			// _uiCommandManager.MenuCommandBar.Help
			// 
			Help1.Key = "Help";
			Help1.Name = "Help1";
			Help1.Text = "&Help";
			// 
			// _uiCommandManager.ToolCommandBar
			// 
			_toolCommandBar.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
			_toolCommandBar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
			_toolCommandBar.CommandManager = _uiCommandManager;
			_toolCommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { CreateMod2, OpenMod2, MergeMods2, Separator3, New1, Change1, Delete1, Separator4, Properties2 });
			_toolCommandBar.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.Text;
			_toolCommandBar.Key = "ToolCommandBar";
			_toolCommandBar.Location = new System.Drawing.Point(0, 24);
			_toolCommandBar.Name = "_toolCommandBar";
			_toolCommandBar.RowIndex = 1;
			_toolCommandBar.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
			_toolCommandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			_toolCommandBar.Size = new System.Drawing.Size(154, 26);
			_toolCommandBar.TabIndex = 1;
			_toolCommandBar.Text = "ToolCommandBar";
			// 
			// _uiCommandManager.ToolCommandBar.CreateDB
			// 
			CreateMod2.Key = "CreateMod";
			CreateMod2.Name = "CreateMod2";
			CreateMod2.ToolTipText = "Create Mod";
			// 
			// _uiCommandManager.ToolCommandBar.OpenDB
			// 
			OpenMod2.Key = "OpenMod";
			OpenMod2.Name = "OpenMod2";
			OpenMod2.ToolTipText = "Open Mod";
			// 
			// _uiCommandManager.ToolCommandBar.MergeMods
			// 
			MergeMods2.Key = "MergeMods";
			MergeMods2.Name = "MergeMods2";
			MergeMods2.ToolTipText = "Merge Mods";
			// 
			// _uiCommandManager.ToolCommandBar.btSeparator
			// 
			Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			Separator3.Key = "Separator";
			Separator3.Name = "Separator3";
			// 
			// _uiCommandManager.ToolCommandBar._newToolStripButton
			// 
			New1.Key = "New";
			New1.Name = "New1";
			New1.ToolTipText = "Add New";
			// 
			// _uiCommandManager.ToolCommandBar._changeToolStripButton
			// 
			Change1.Key = "Change";
			Change1.Name = "Change1";
			Change1.ToolTipText = "Change";
			// 
			// _uiCommandManager.ToolCommandBar._deleteToolStripButton
			// 
			Delete1.Key = "Delete";
			Delete1.Name = "Delete1";
			Delete1.ToolTipText = "Delete";
			// 
			// _uiCommandManager.ToolCommandBar.btnSeparator
			// 
			Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			Separator4.Key = "Separator";
			Separator4.Name = "Separator4";
			// 
			// _uiCommandManager.ToolCommandBar._propertiesToolStripButton
			// 
			Properties2.Key = "Properties";
			Properties2.Name = "Properties2";
			Properties2.ToolTipText = "Properties";
			// 
			// _uiCommandManager.FileMenuCommand
			// 
			File.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { CreateMod1, OpenMod1, Separator2, Properties1, Separator1, Exit1 });
			File.Key = "File";
			File.Name = "File";
			File.Text = "&File";
			// 
			// _uiCommandManager.FileMenuCommand.CreateDB
			// 
			CreateMod1.Key = "CreateMod";
			CreateMod1.Name = "CreateMod1";
			// 
			// _uiCommandManager.FileMenuCommand.OpenDB
			// 
			OpenMod1.Key = "OpenMod";
			OpenMod1.Name = "OpenMod1";
			// 
			// _uiCommandManager.FileMenuCommand.btnSeparator
			// 
			Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			Separator2.Key = "Separator";
			Separator2.Name = "Separator2";
			// 
			// _uiCommandManager.FileMenuCommand._properiesToolStripMenuItem
			// 
			Properties1.Key = "Properties";
			Properties1.Name = "Properties1";
			// 
			// _uiCommandManager.FileMenuCommand.btnSeparator
			// 
			Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			Separator1.Key = "Separator";
			Separator1.Name = "Separator1";
			// 
			// _uiCommandManager.FileMenuCommand._exitToolStripMenuItem
			// 
			Exit1.Key = "Exit";
			Exit1.Name = "Exit1";
			// 
			// _uiCommandManager.HelpMenuCommand
			// 
			Help.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { About1 });
			Help.Key = "Help";
			Help.Name = "Help";
			Help.Text = "&Help";
			// 
			// _uiCommandManager.HelpMenuCommand._aboutToolStripMenuItem
			// 
			About1.Key = "About";
			About1.Name = "About1";
			// 
			// _uiCommandManager.CreateOfficialContent
			// 
			CreateOfficialContent.Key = "CreateOfficialContent";
			CreateOfficialContent.Name = "CreateOfficialContent";
			CreateOfficialContent.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftN;
			CreateOfficialContent.Text = "Create Official Content...";
			CreateOfficialContent.ToolTipText = "Create Official Content";
			// 
			// _uiCommandManager.OpenOfficialContent
			// 
			OpenOfficialContent.Key = "OpenOfficialContent";
			OpenOfficialContent.Name = "OpenOfficialContent";
			OpenOfficialContent.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftO;
			OpenOfficialContent.Text = "Open Official Content...";
			OpenOfficialContent.ToolTipText = "Open Official Content";
			// 
			// _uiCommandManager.CreateModCommand
			// 
			CreateMod.Key = "CreateMod";
			CreateMod.Name = "CreateMod";
			CreateMod.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			CreateMod.Text = "Create Mod...";
			CreateMod.ToolTipText = "Create Mod";
			// 
			// _uiCommandManager.OpenModCommand
			// 
			OpenMod.Key = "OpenMod";
			OpenMod.Name = "OpenMod";
			OpenMod.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			OpenMod.Text = "Open Mod...";
			OpenMod.ToolTipText = "Open Mod";
			// 
			// _uiCommandManager.MergeMods
			// 
			MergeMods.Key = "MergeMods";
			MergeMods.Name = "MergeMods";
			MergeMods.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
			MergeMods.Text = "Merge Mods...";
			MergeMods.ToolTipText = "Merge Mods";
			// 
			// _uiCommandManager.Exit
			// 
			Exit.Key = "Exit";
			Exit.Name = "Exit";
			Exit.Text = "&Exit";
			// 
			// _uiCommandManager.AboutProgram
			// 
			About.Key = "About";
			About.Name = "About";
			About.Text = "&About";
			// 
			// _uiCommandManager.Properties
			// 
			this.Properties.Key = "Properties";
			this.Properties.Name = "Properties";
			this.Properties.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.Properties.Text = "Properties";
			this.Properties.ToolTipText = "Properties (Ctrl + P)";
			// 
			// _uiCommandManager.New
			// 
			New.Key = "New";
			New.Name = "New";
			New.Shortcut = System.Windows.Forms.Shortcut.Ins;
			New.Text = "Add New";
			New.ToolTipText = "Add New";
			// 
			// _uiCommandManager.Change
			// 
			Change.Key = "Change";
			Change.Name = "Change";
			Change.Shortcut = System.Windows.Forms.Shortcut.ShiftIns;
			Change.Text = "Change";
			Change.ToolTipText = "Change";
			// 
			// _uiCommandManager.Delete
			// 
			Delete.Key = "Delete";
			Delete.Name = "Delete";
			Delete.Shortcut = System.Windows.Forms.Shortcut.Del;
			Delete.Text = "Delete";
			Delete.ToolTipText = "Delete";
			// 
			// _uiCommandManager.Edit
			// 
			Edit.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { New2, Change2, Delete2 });
			Edit.Key = "Edit";
			Edit.Name = "Edit";
			Edit.Text = "&Edit";
			// 
			// _uiCommandManager.Edit.New1
			// 
			New2.Key = "New";
			New2.Name = "New2";
			// 
			// _uiCommandManager.Edit.Change1
			// 
			Change2.Key = "Change";
			Change2.Name = "Change2";
			// 
			// _uiCommandManager.Edit.Delete1
			// 
			Delete2.Key = "Delete";
			Delete2.Name = "Delete2";
			// 
			// _uiCommandManager.Tools
			// 
			this.Tools.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { PublishMod2, MergeMods3 });
			this.Tools.Key = "Tools";
			this.Tools.Name = "Tools";
			this.Tools.Text = "&Tools";
			// 
			// _uiCommandManager.Tools.PublishMod2
			// 
			PublishMod2.Key = "PublishMod";
			PublishMod2.Name = "PublishMod2";
			// 
			// _uiCommandManager.Tools.MergeMods3
			// 
			MergeMods3.Key = "MergeMods";
			MergeMods3.Name = "MergeMods3";
			// 
			// _uiCommandManager.PublishOfficialContent
			// 
			PublishOfficialContent.Key = "PublishOfficialContent";
			PublishOfficialContent.Name = "PublishOfficialContent";
			PublishOfficialContent.Text = "Publish Official Content...";
			PublishOfficialContent.ToolTipText = "Publish Official Content";
			// 
			// _uiCommandManager.PublishMod
			// 
			PublishMod.Key = "PublishMod";
			PublishMod.Name = "PublishMod";
			PublishMod.Text = "Publish Mod...";
			PublishMod.ToolTipText = "Publish Mod";
			// 
			// _uiCommandManager.TransformModToOfficialContent
			// 
			TransformModToOfficialContent.Key = "TransformModToOfficialContent";
			TransformModToOfficialContent.Name = "TransformModToOfficialContent";
			TransformModToOfficialContent.Text = "Transform Mod To Official Content...";
			TransformModToOfficialContent.ToolTipText = "Transform Mod To Official Content";
			// 
			// _uiCommandManager.LeftRebar
			// 
			LeftRebar1.CommandManager = _uiCommandManager;
			LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
			LeftRebar1.Location = new System.Drawing.Point(0, 0);
			LeftRebar1.Name = "LeftRebar1";
			LeftRebar1.Size = new System.Drawing.Size(0, 753);
			LeftRebar1.TabIndex = 4;
			// 
			// _uiCommandManager.RightRebar
			// 
			RightRebar1.CommandManager = _uiCommandManager;
			RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
			RightRebar1.Location = new System.Drawing.Point(800, 0);
			RightRebar1.Name = "RightRebar1";
			RightRebar1.Size = new System.Drawing.Size(0, 753);
			RightRebar1.TabIndex = 5;
			// 
			// _uiCommandManager.TopRebar
			// 
			TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] { _menuCommandBar, _toolCommandBar });
			TopRebar1.CommandManager = _uiCommandManager;
			TopRebar1.Controls.Add(_menuCommandBar);
			TopRebar1.Controls.Add(_toolCommandBar);
			TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
			TopRebar1.Location = new System.Drawing.Point(0, 0);
			TopRebar1.Name = "TopRebar1";
			TopRebar1.Size = new System.Drawing.Size(800, 50);
			TopRebar1.TabIndex = 3;
			// 
			// _uiCommandManager.ToolCommandBar.File
			// 
			File2.Key = "File";
			File2.Name = "File2";
			// 
			// _uiCommandManager.ToolCommandBar.PublishMod
			// 
			PublishMod1.Key = "PublishMod";
			PublishMod1.Name = "PublishMod1";
			// 
			// _uiCommandManager.ToolCommandBar.MergeMods
			// 
			MergeMods1.Key = "MergeMods";
			MergeMods1.Name = "MergeMods1";
			// 
			// MainForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(800, 753);
			Controls.Add(_mainTab);
			Controls.Add(TopRebar1);
			DoubleBuffered = true;
			Name = "MainForm";
			SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Mod Tools";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(_mainTab)).EndInit();
			_mainTab.ResumeLayout(false);
			_abilityTabPage.ResumeLayout(false);
			_actionTabPage.ResumeLayout(false);
			this._aIGoalTabPage.ResumeLayout(false);
			this._aIInterestsTabPage.ResumeLayout(false);
			this._aIPersonalTabPage.ResumeLayout(false);
			this._aIStudiesTabPage.ResumeLayout(false);
			this._aIVendettaTabPage.ResumeLayout(false);
			_backgroundTabPage.ResumeLayout(false);
			_calendarEffectTabPage.ResumeLayout(false);
			_calendarWeatherTabPage.ResumeLayout(false);
			_catalogMerchantTabPage.ResumeLayout(false);
			_clazzTabPage.ResumeLayout(false);
			_collegeTabPage.ResumeLayout(false);
			_constellationTabPage.ResumeLayout(false);
			_defaultRumorDescriptionTabPage.ResumeLayout(false);
			_displayTabPage.ResumeLayout(false);
			_emotionTabPage.ResumeLayout(false);
			_familiarTabPage.ResumeLayout(false);
			_instructorTabPage.ResumeLayout(false);
			_itemRecipeTabPage.ResumeLayout(false);
			_investitureTabPage.ResumeLayout(false);
			_locationTabPage.ResumeLayout(false);
			_loreTabPage.ResumeLayout(false);
			_memoryTabPage.ResumeLayout(false);
			_meritTabPage.ResumeLayout(false);
			_monsterTabPage.ResumeLayout(false);
			_musicTabPage.ResumeLayout(false);
			_newspaperIssueTabPage.ResumeLayout(false);
			_nicknameTabPage.ResumeLayout(false);
			_personalityTabPage.ResumeLayout(false);
			_phemeTabPage.ResumeLayout(false);
			_referenceTableTabPage.ResumeLayout(false);
			_regionTabPage.ResumeLayout(false);
			_skillTabPage.ResumeLayout(false);
			_soundTabPage.ResumeLayout(false);
			_spellTabPage.ResumeLayout(false);
			_storyAdventureTabPage.ResumeLayout(false);
			_storyComplicationEventTabPage.ResumeLayout(false);
			_studentTabPage.ResumeLayout(false);
			_universityTabPage.ResumeLayout(false);
			_typesTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(_uiCommandManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_menuCommandBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_toolCommandBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(LeftRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(RightRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TopRebar1)).EndInit();
			TopRebar1.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
