/*
 * Holds one radio's full configuration in memory as a set of single-record tables and table lists,
 * tied to one model object that is fixed at construction. The constructor binds the model, blanks
 * the two text values and gives every list field its own empty List. The single-record tables stay
 * null until a caller sets them. Each getter and setter only reads or replaces one field by
 * reference, with no checks, so callers share the stored objects and can fill lists in place.
 * Several methods are second names for the same field, so reads and writes through either name
 * reach one place.
 */
using System.Collections.Generic;
using DM037_V2_Model;
using DM037_V2.Model;

/// <summary>
/// 文件存储时结构体
/// </summary>
public sealed class RadioDataSet
{
    /// <summary>
    /// Backing value for GetTitle and SetTitle; the constructor sets it to string.Empty, so it is
    /// non-null until a caller passes null to SetTitle.
    /// </summary>
    private string _Applicationtime;
    /// <summary>
    /// Backing value for GetNote and SetNote; also set to string.Empty by the constructor.
    /// </summary>
    private string _Issuedtime;
    /// <summary>
    /// Backing flag for GetIsReady and SetIsReady; the constructor never touches it, so it starts
    /// false, the bool field default.
    /// </summary>
    private bool _IsHaveKey;
    /// <summary>
    /// Model passed to the constructor; only the private SetRadio writes it, so one set keeps the
    /// same model object for its whole lifetime.
    /// </summary>
    private DM037_V2.Model.Model _iModel;
    /// <summary>
    /// Single-record fields from here through _iDBT_PATROL_SYS are not set by the constructor and
    /// start null; code that reads them must expect null until the matching setter has run.
    /// </summary>
    private OptionalFunction _iOptionalFunction;
    private DBT_PRODUCT_INFO _iDBT_PRODUCT_INFO;
    private DBT_IDENTITY_INFO _iDBT_IDENTITY_INFO;
    private DBT_PROGRAM_KEY _iDBT_PROGRAM_KEY;
    private DBT_GS _iDBT_GS;
    private DBT_UI_PROMPT _iDBT_UI_PROMPT;
    private DBT_BUTTON _iDBT_BUTTON;
    private DBT_MENU _iDBT_MENU;
    private DBT_GPS _iDBT_GPS;
    private DBT_BLUETOOTH _iDBT_BLUETOOTH;
    private DBT_PATROL_UPDATE _iDBT_PATROL;
    private DBT_VOICE_RECORDING _iDBT_VOICE_RECORDING;
    private DBT_GPIO _iDBT_GPIO;
    private DBT_TELEMETRY _iDBT_TELEMETRY;
    private DBT_UPEND _iDBT_UPEND;
    private DBT_WORK_ALONE _iDBT_WORK_ALONE;
    private DBT_PATROL_SYS _iDBT_PATROL_SYS;
    /// <summary>
    /// List fields each receive a distinct empty List from the constructor, so their getters return
    /// a non-null list unless a setter later stores null.
    /// </summary>
    private IList<DBT_DALARM> _iIList_DBT_DALARM;
    private IList<DBT_AALARM> _iIList_DBT_AALARM;
    /// <summary>
    /// The scan, roam and DMR basic records and the DMR key record are single objects like the
    /// fields above, so they also start null.
    /// </summary>
    private DBT_SCAN_BASIC _iDBT_SCAN_BASIC;
    private IList<DBT_SCAN> _iIList_DBT_SCAN;
    private DBT_ROAM_BASIC _iDBT_ROAM_BASIC;
    private IList<DBT_ROAM> _iIList_DBT_ROAM;
    private DBT_DMR_BASIC _iDBT_DMR_BASIC;
    private DBT_DMR_ENCRYPT_KEY _iDBT_DMR_ENCRYPT_KEY;
    /// <summary>
    /// Three key-table lists of one element type; each has its own getter and setter (Primary,
    /// Spare, Backup) and its own empty list, so items added to one never appear in the others.
    /// </summary>
    private IList<DBT_DMR_ENCRYPT_KEY_T> _iIList_DBT_DMR_ENCRYPT_KEY_T;
    private IList<DBT_DMR_ENCRYPT_KEY_T> _iIList_DBT_DMR_ENCRYPT_KEY_T_D;
    private IList<DBT_DMR_ENCRYPT_KEY_T> _iIList_DBT_DMR_ENCRYPT_KEY_T_E;
    private IList<DBT_DCG> _iIList_DBT_DCG;
    private IList<DBT_DCONTACT> _iIList_DBT_DCONTACT;
    private IList<DBT_RX_GROUP_LIST> _iIList_DBT_RX_GROUP_LIST;
    private IList<DBT_PRESET_SMS> _iIList_DBT_PRESET_SMS;
    private IList<DBT_2TONE_SYS> _iIList_DBT_2TONE_SYS;
    private IList<DBT_2TONE_CONTACT> _iIList_DBT_2TONE_CONTACT;
    private IList<DBT_2TONE_PROPERTY> _iIList_DBT_2TONE_PROPERTY;
    private IList<DBT_5TONE_CODE_SEQ> _iIList_DBT_5TONE_CODE_SEQ;
    /// <summary>
    /// Five-tone signal config is a single record among the five-tone lists, so it starts null
    /// while its neighbours start as empty lists.
    /// </summary>
    private DBT_5TONE_SIGNAL_CONFIG _iDBT_5TONE_SIGNAL_CONFIG;
    private IList<DBT_5TONE_CODE_TELEGRAM> _iIList_DBT_5TONE_CODE_TELEGRAM;
    private IList<DBT_5TONE_DECODE_DEF> _iIList_DBT_5TONE_DECODE_DEF;
    private IList<DBT_5TONE_AUTO_ACK> _iIList_DBT_5TONE_AUTO_ACK;
    private IList<DBT_5TONE_SYS> _iIList_DBT_5TONE_SYS;
    private IList<DBT_5TONE_CONTACT> _iIList_DBT_5TONE_CONTACT;
    private IList<DBT_5TONE_PROPERTY> _iIList_DBT_5TONE_PROPERTY;
    private IList<DBT_ZONE> _iIList_DBT_ZONE;
    private IList<DBT_CHANNEL> _iIList_DBT_CHANNEL;
    private IList<DBT_PCONTACT> _iIList_DBT_PCONTACT;

    /// <summary>
    /// 类的构造函数
    /// </summary>
    /// <param name="iModel"></param>
    public RadioDataSet(DM037_V2.Model.Model iModel)
    {
        // The model is bound first; the calls after it reset the text values and create the lists,
        // and nothing here sets the single-record tables.
        SetRadio(iModel);
        // Empty strings rather than null, so GetTitle and GetNote return a usable string right
        // after construction.
        SetTitle(string.Empty);
        SetNote(string.Empty);
        // Each list gets a separate new List; if two fields shared one instance, an item added to
        // one table would show up in another.
        SetPresetSms(new List<DBT_PRESET_SMS>());
        SetChannels(new List<DBT_CHANNEL>());
        SetDAlarms(new List<DBT_DALARM>());
        SetAAlarms(new List<DBT_AALARM>());
        SetScans(new List<DBT_SCAN>());
        SetRoams(new List<DBT_ROAM>());
        // The three key-table lists are created one by one for the same reason, even though they
        // hold the same element type.
        SetDmrKeyTablesPrimary(new List<DBT_DMR_ENCRYPT_KEY_T>());
        SetDmrKeyTablesSpare(new List<DBT_DMR_ENCRYPT_KEY_T>());
        SetDmrKeyTablesBackup(new List<DBT_DMR_ENCRYPT_KEY_T>());
        SetDcgs(new List<DBT_DCG>());
        SetDcontacts(new List<DBT_DCONTACT>());
        SetRxGroupLists(new List<DBT_RX_GROUP_LIST>());
        SetTwoToneSystems(new List<DBT_2TONE_SYS>());
        SetTwoToneContacts(new List<DBT_2TONE_CONTACT>());
        SetTwoToneProperties(new List<DBT_2TONE_PROPERTY>());
        SetFiveToneCodeSequences(new List<DBT_5TONE_CODE_SEQ>());
        SetFiveToneCodeTelegrams(new List<DBT_5TONE_CODE_TELEGRAM>());
        SetFiveToneDecodeDefs(new List<DBT_5TONE_DECODE_DEF>());
        SetFiveToneAutoAcks(new List<DBT_5TONE_AUTO_ACK>());
        SetFiveToneSystems(new List<DBT_5TONE_SYS>());
        SetFiveToneContacts(new List<DBT_5TONE_CONTACT>());
        SetFiveToneProperties(new List<DBT_5TONE_PROPERTY>());
        SetZones(new List<DBT_ZONE>());
        SetPcontacts(new List<DBT_PCONTACT>());
    }

    #region 属性
    /// <summary>
    /// Returns the value held in _Applicationtime: string.Empty after construction, or whatever
    /// SetTitle last stored.
    /// </summary>
    public string GetTitle()
    {
        return this._Applicationtime;
    }

    /// <summary>
    /// Any string is kept as given, including null or an empty string; nothing trims it or checks
    /// its length.
    /// </summary>
    public void SetTitle(string value)
    {
        this._Applicationtime = value;
    }

    public string GetNote()
    {
        return this._Issuedtime;
    }

    public void SetNote(string value)
    {
        this._Issuedtime = value;
    }

    /// <summary>
    /// Reports _IsHaveKey, which stays false until SetIsReady(true) is called; nothing else in this
    /// class changes it.
    /// </summary>
    public bool GetIsReady()
    {
        return this._IsHaveKey;
    }

    public void SetIsReady(bool value)
    {
        this._IsHaveKey = value;
    }

    /// <summary>
    ///Model类
    /// </summary>
    public DM037_V2.Model.Model GetRadio()
    {
        // Returns the object passed to the constructor; because SetRadio is private, no public
        // method can switch models on an existing set.
        return this._iModel;
    }

    /// <summary>
    /// Private, so the model can only be set while the constructor runs.
    /// </summary>
    private void SetRadio(DM037_V2.Model.Model value)
    {
        this._iModel = value;
    }

    /// <summary>
    ///可选特性类
    /// </summary>
    public OptionalFunction GetOptionalFunctions()
    {
        // Null until SetOptionalFunctions is called, because the constructor leaves this field
        // unset.
        return this._iOptionalFunction;
    }

    public void SetOptionalFunctions(OptionalFunction value)
    {
        // Stores the caller's object by reference; later changes the caller makes to it are
        // visible through GetOptionalFunctions.
        this._iOptionalFunction = value;
    }

    /// <summary>
    ///产品信息表类
    /// </summary>
    public DBT_PRODUCT_INFO GetProductInfo()
    {
        // Null until SetProductInfo runs; the same holds for every single-record getter down to
        // GetPatrolSys.
        return this._iDBT_PRODUCT_INFO;
    }

    public void SetProductInfo(DBT_PRODUCT_INFO value)
    {
        this._iDBT_PRODUCT_INFO = value;
    }

    /// <summary>
    /// 身份信息表类
    /// </summary>
    public DBT_IDENTITY_INFO GetIdentityInfo()
    {
        return this._iDBT_IDENTITY_INFO;
    }

    public void SetIdentityInfo(DBT_IDENTITY_INFO value)
    {
        this._iDBT_IDENTITY_INFO = value;
    }

    /// <summary>
    /// 一键操作原件
    /// </summary>
    public DBT_PROGRAM_KEY GetProgramKey()
    {
        return this._iDBT_PROGRAM_KEY;
    }

    public void SetProgramKey(DBT_PROGRAM_KEY value)
    {
        this._iDBT_PROGRAM_KEY = value;
    }

    /// <summary>
    /// 基本设置表类
    /// </summary>
    public DBT_GS GetGsSettings()
    {
        return this._iDBT_GS;
    }

    public void SetGsSettings(DBT_GS value)
    {
        this._iDBT_GS = value;
    }

    public DBT_UI_PROMPT GetUiPrompt()
    {
        return this._iDBT_UI_PROMPT;
    }

    public void SetUiPrompt(DBT_UI_PROMPT value)
    {
        this._iDBT_UI_PROMPT = value;
    }

    /// <summary>
    /// 按键设置表类
    /// </summary>
    public DBT_BUTTON GetButton()
    {
        return this._iDBT_BUTTON;
    }

    public void SetButton(DBT_BUTTON value)
    {
        this._iDBT_BUTTON = value;
    }

    /// <summary>
    /// 菜单设置表类
    /// </summary>
    public DBT_MENU GetMenu()
    {
        return this._iDBT_MENU;
    }

    public void SetMenu(DBT_MENU value)
    {
        this._iDBT_MENU = value;
    }

    /// <summary>
    /// Gps设置表
    /// </summary>
    public DBT_GPS GetGps()
    {
        return this._iDBT_GPS;
    }

    public void SetGps(DBT_GPS value)
    {
        this._iDBT_GPS = value;
    }

    /// <summary>
    ///蓝牙设置表
    /// </summary>
    public DBT_BLUETOOTH GetBluetooth()
    {
        return this._iDBT_BLUETOOTH;
    }

    public void SetBluetooth(DBT_BLUETOOTH value)
    {
        this._iDBT_BLUETOOTH = value;
    }

    /// <summary>
    /// 巡更设置表
    /// </summary>
    public DBT_PATROL_UPDATE GetPatrolUpdate()
    {
        return this._iDBT_PATROL;
    }

    public void SetPatrolUpdate(DBT_PATROL_UPDATE value)
    {
        this._iDBT_PATROL = value;
    }

    /// <summary>
    /// 录音及播放设置表
    /// </summary>
    public DBT_VOICE_RECORDING GetVoiceRecording()
    {
        return this._iDBT_VOICE_RECORDING;
    }

    public void SetVoiceRecording(DBT_VOICE_RECORDING value)
    {
        this._iDBT_VOICE_RECORDING = value;
    }

    public DBT_GPIO GetGpio()
    {
        return this._iDBT_GPIO;
    }

    public void SetGpio(DBT_GPIO value)
    {
        this._iDBT_GPIO = value;
    }

    public DBT_TELEMETRY GetTelemetry()
    {
        return this._iDBT_TELEMETRY;
    }

    public void SetTelemetry(DBT_TELEMETRY value)
    {
        this._iDBT_TELEMETRY = value;
    }

    /// <summary>
    /// Makes the same assignment as SetTelemetry, so the two are interchangeable and the last call
    /// of either one wins.
    /// </summary>
    public void SaveTelemeteryData(DBT_TELEMETRY value)
    {
        this._iDBT_TELEMETRY = value;
    }

    public DBT_UPEND GetUpend()
    {
        return this._iDBT_UPEND;
    }

    public void SetUpend(DBT_UPEND value)
    {
        this._iDBT_UPEND = value;
    }

    /// <summary>
    /// Makes the same assignment as SetUpend; both replace _iDBT_UPEND whole and do not merge old
    /// and new values.
    /// </summary>
    public void UpdateUpend(DBT_UPEND value)
    {
        this._iDBT_UPEND = value;
    }

    public DBT_WORK_ALONE GetWorkAlone()
    {
        return this._iDBT_WORK_ALONE;
    }

    public void SetWorkAlone(DBT_WORK_ALONE value)
    {
        this._iDBT_WORK_ALONE = value;
    }

    public DBT_PATROL_SYS GetPatrolSys()
    {
        return this._iDBT_PATROL_SYS;
    }

    public void SetPatrolSys(DBT_PATROL_SYS value)
    {
        this._iDBT_PATROL_SYS = value;
    }

    public IList<DBT_DALARM> GetDAlarms()
    {
        // Returns the stored list itself, not a copy; adding or removing items through it changes
        // what the set holds.
        return this._iIList_DBT_DALARM;
    }

    public void SetDAlarms(IList<DBT_DALARM> value)
    {
        // Replaces the list reference; a null argument is stored as is, after which GetDAlarms and
        // GetDigitalAlarmList both return null.
        this._iIList_DBT_DALARM = value;
    }

    /// <summary>
    /// Second name for GetDAlarms; both return the same list object, so changes made through one
    /// are seen through the other.
    /// </summary>
    public IList<DBT_DALARM> GetDigitalAlarmList()
    {
        return this._iIList_DBT_DALARM;
    }

    public IList<DBT_AALARM> GetAAlarms()
    {
        return this._iIList_DBT_AALARM;
    }

    public void SetAAlarms(IList<DBT_AALARM> value)
    {
        this._iIList_DBT_AALARM = value;
    }

    public DBT_SCAN_BASIC GetScanBasic()
    {
        return this._iDBT_SCAN_BASIC;
    }

    public void SetScanBasic(DBT_SCAN_BASIC value)
    {
        this._iDBT_SCAN_BASIC = value;
    }

    public IList<DBT_SCAN> GetScans()
    {
        return this._iIList_DBT_SCAN;
    }

    public void SetScans(IList<DBT_SCAN> value)
    {
        this._iIList_DBT_SCAN = value;
    }

    public DBT_ROAM_BASIC GetRoamBasic()
    {
        return this._iDBT_ROAM_BASIC;
    }

    public void SetRoamBasic(DBT_ROAM_BASIC value)
    {
        this._iDBT_ROAM_BASIC = value;
    }

    /// <summary>
    /// Makes the same assignment as SetRoamBasic; callers may use either name.
    /// </summary>
    public void UpdateRoamBasic(DBT_ROAM_BASIC value)
    {
        this._iDBT_ROAM_BASIC = value;
    }

    public IList<DBT_ROAM> GetRoams()
    {
        return this._iIList_DBT_ROAM;
    }

    public void SetRoams(IList<DBT_ROAM> value)
    {
        this._iIList_DBT_ROAM = value;
    }

    public DBT_DMR_BASIC GetDmrBasic()
    {
        return this._iDBT_DMR_BASIC;
    }

    public void SetDmrBasic(DBT_DMR_BASIC value)
    {
        this._iDBT_DMR_BASIC = value;
    }

    public DBT_DMR_ENCRYPT_KEY GetDmrEncryptKey()
    {
        return this._iDBT_DMR_ENCRYPT_KEY;
    }

    public void SetDmrEncryptKey(DBT_DMR_ENCRYPT_KEY value)
    {
        this._iDBT_DMR_ENCRYPT_KEY = value;
    }

    public IList<DBT_DMR_ENCRYPT_KEY_T> GetDmrKeyTablesPrimary()
    {
        // Live primary key-table list; items added here do not reach the spare or backup lists,
        // which are separate objects.
        return this._iIList_DBT_DMR_ENCRYPT_KEY_T;
    }

    public void SetDmrKeyTablesPrimary(IList<DBT_DMR_ENCRYPT_KEY_T> value)
    {
        // Replaces only the primary list; the spare and backup lists keep their current contents.
        this._iIList_DBT_DMR_ENCRYPT_KEY_T = value;
    }

    public IList<DBT_DMR_ENCRYPT_KEY_T> GetDmrKeyTablesSpare()
    {
        return this._iIList_DBT_DMR_ENCRYPT_KEY_T_D;
    }

    public void SetDmrKeyTablesSpare(IList<DBT_DMR_ENCRYPT_KEY_T> value)
    {
        // Replaces the list behind GetDmrKeyTablesSpare, kept in the _D field.
        this._iIList_DBT_DMR_ENCRYPT_KEY_T_D = value;
    }

    public IList<DBT_DMR_ENCRYPT_KEY_T> GetDmrKeyTablesBackup()
    {
        return this._iIList_DBT_DMR_ENCRYPT_KEY_T_E;
    }

    public void SetDmrKeyTablesBackup(IList<DBT_DMR_ENCRYPT_KEY_T> value)
    {
        // Replaces the list behind GetDmrKeyTablesBackup, kept in the _E field.
        this._iIList_DBT_DMR_ENCRYPT_KEY_T_E = value;
    }

    public IList<DBT_DCG> GetDcgs()
    {
        return this._iIList_DBT_DCG;
    }

    public void SetDcgs(IList<DBT_DCG> value)
    {
        this._iIList_DBT_DCG = value;
    }

    public IList<DBT_DCONTACT> GetDcontacts()
    {
        return this._iIList_DBT_DCONTACT;
    }

    public void SetDcontacts(IList<DBT_DCONTACT> value)
    {
        this._iIList_DBT_DCONTACT = value;
    }

    public IList<DBT_RX_GROUP_LIST> GetRxGroupLists()
    {
        return this._iIList_DBT_RX_GROUP_LIST;
    }

    public void SetRxGroupLists(IList<DBT_RX_GROUP_LIST> value)
    {
        this._iIList_DBT_RX_GROUP_LIST = value;
    }

    public IList<DBT_PRESET_SMS> GetPresetSms()
    {
        return this._iIList_DBT_PRESET_SMS;
    }

    public void SetPresetSms(IList<DBT_PRESET_SMS> value)
    {
        this._iIList_DBT_PRESET_SMS = value;
    }

    public IList<DBT_2TONE_SYS> GetTwoToneSystems()
    {
        return this._iIList_DBT_2TONE_SYS;
    }

    public void SetTwoToneSystems(IList<DBT_2TONE_SYS> value)
    {
        this._iIList_DBT_2TONE_SYS = value;
    }

    public IList<DBT_2TONE_CONTACT> GetTwoToneContacts()
    {
        return this._iIList_DBT_2TONE_CONTACT;
    }

    public void SetTwoToneContacts(IList<DBT_2TONE_CONTACT> value)
    {
        this._iIList_DBT_2TONE_CONTACT = value;
    }

    public IList<DBT_2TONE_PROPERTY> GetTwoToneProperties()
    {
        return this._iIList_DBT_2TONE_PROPERTY;
    }

    public void SetTwoToneProperties(IList<DBT_2TONE_PROPERTY> value)
    {
        this._iIList_DBT_2TONE_PROPERTY = value;
    }

    public IList<DBT_5TONE_CODE_SEQ> GetFiveToneCodeSequences()
    {
        return this._iIList_DBT_5TONE_CODE_SEQ;
    }

    public void SetFiveToneCodeSequences(IList<DBT_5TONE_CODE_SEQ> value)
    {
        this._iIList_DBT_5TONE_CODE_SEQ = value;
    }

    /// <summary>
    /// Null until SetFiveToneSignalConfig is called, unlike the five-tone lists around it, which
    /// start empty.
    /// </summary>
    public DBT_5TONE_SIGNAL_CONFIG GetFiveToneSignalConfig()
    {
        return this._iDBT_5TONE_SIGNAL_CONFIG;
    }

    public void SetFiveToneSignalConfig(DBT_5TONE_SIGNAL_CONFIG value)
    {
        this._iDBT_5TONE_SIGNAL_CONFIG = value;
    }

    public IList<DBT_5TONE_CODE_TELEGRAM> GetFiveToneCodeTelegrams()
    {
        return this._iIList_DBT_5TONE_CODE_TELEGRAM;
    }

    public void SetFiveToneCodeTelegrams(IList<DBT_5TONE_CODE_TELEGRAM> value)
    {
        this._iIList_DBT_5TONE_CODE_TELEGRAM = value;
    }

    public IList<DBT_5TONE_DECODE_DEF> GetFiveToneDecodeDefs()
    {
        return this._iIList_DBT_5TONE_DECODE_DEF;
    }

    public void SetFiveToneDecodeDefs(IList<DBT_5TONE_DECODE_DEF> value)
    {
        this._iIList_DBT_5TONE_DECODE_DEF = value;
    }

    public IList<DBT_5TONE_AUTO_ACK> GetFiveToneAutoAcks()
    {
        return this._iIList_DBT_5TONE_AUTO_ACK;
    }

    public void SetFiveToneAutoAcks(IList<DBT_5TONE_AUTO_ACK> value)
    {
        this._iIList_DBT_5TONE_AUTO_ACK = value;
    }

    public IList<DBT_5TONE_SYS> GetFiveToneSystems()
    {
        return this._iIList_DBT_5TONE_SYS;
    }

    public void SetFiveToneSystems(IList<DBT_5TONE_SYS> value)
    {
        this._iIList_DBT_5TONE_SYS = value;
    }

    /// <summary>
    /// Second name for GetFiveToneSystems; both return the same _iIList_DBT_5TONE_SYS list.
    /// </summary>
    public IList<DBT_5TONE_SYS> GetDBT_5TONE_SYS()
    {
        return this._iIList_DBT_5TONE_SYS;
    }

    public IList<DBT_5TONE_CONTACT> GetFiveToneContacts()
    {
        return this._iIList_DBT_5TONE_CONTACT;
    }

    public void SetFiveToneContacts(IList<DBT_5TONE_CONTACT> value)
    {
        this._iIList_DBT_5TONE_CONTACT = value;
    }

    public IList<DBT_5TONE_PROPERTY> GetFiveToneProperties()
    {
        return this._iIList_DBT_5TONE_PROPERTY;
    }

    public void SetFiveToneProperties(IList<DBT_5TONE_PROPERTY> value)
    {
        this._iIList_DBT_5TONE_PROPERTY = value;
    }

    public IList<DBT_ZONE> GetZones()
    {
        return this._iIList_DBT_ZONE;
    }

    public void SetZones(IList<DBT_ZONE> value)
    {
        this._iIList_DBT_ZONE = value;
    }

    public IList<DBT_CHANNEL> GetChannels()
    {
        return this._iIList_DBT_CHANNEL;
    }

    public void SetChannels(IList<DBT_CHANNEL> value)
    {
        // The caller's list becomes the stored list, so any later edits the caller makes to it
        // show up here too.
        this._iIList_DBT_CHANNEL = value;
    }

    public IList<DBT_PCONTACT> GetPcontacts()
    {
        return this._iIList_DBT_PCONTACT;
    }

    public void SetPcontacts(IList<DBT_PCONTACT> value)
    {
        this._iIList_DBT_PCONTACT = value;
    }

    /// <summary>
    /// Second name for GetPcontacts; both return the same list, which is empty after construction
    /// until items are added or SetPcontacts replaces it.
    /// </summary>
    public IList<DBT_PCONTACT> GetContactList()
    {
        return this._iIList_DBT_PCONTACT;
    }

    #endregion
}
