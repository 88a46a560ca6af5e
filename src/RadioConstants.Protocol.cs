using BFDX.TcpUdpCommunication; 

public sealed partial class RadioConstants
{
    /// <summary>
    /// 指令号
    /// </summary>
    public enum CommandCode
    {
        /// <summary>
        /// 无命令
        /// </summary>
        CC_NONE = 0,
        /// <summary>
        /// 设置工作模式
        /// </summary>
        CC_IND_SET_WORK_MODE = 1,
        /// <summary>
        /// 签名认证
        /// </summary>
        CC_IND_SIGNATURE_VERIFY = 2,

        /// <summary>
        /// Request codes run from 0 to 14, which makes CC_IND_CMD_NUM 15. The reply to this request
        /// is CC_RSP_DB_OPER, 0x83, which is 3 with the high bit 0x80 set.
        /// </summary>
        CC_IND_DB_OPER = 3,

        /// <summary>
        /// 读线程
        /// </summary>
        CC_IND_READ_FILE = 4,

        /// <summary>
        /// 数据块读线程
        /// </summary>
        CC_IND_READ_FILE_BLOCK = 5,

        /// <summary>
        /// 写线程
        /// </summary>
        CC_IND_WRITE_FILE = 6,

        /// <summary>
        /// 数据块写线程
        /// </summary>
        CC_IND_WRITE_FILE_BLOCK = 7,

        /// <summary>
        /// 控制射频发射开关
        /// </summary>
        CC_IND_RF_TX_CONTROL = 8,
        /// <summary>
        /// 设备重启
        /// </summary>
        CC_IND_DEVICE_REBOOT = 9,
        /// <summary>
        /// 日志控制
        /// </summary>
        CC_IND_LOG_CONTROL = 10,
        /// <summary>
        /// 重置运行参数
        /// </summary>
        CC_IND_RESET_RUNTIME_PARA = 11,
        /// <summary>
        /// 恢复射频数据
        /// </summary>
        CC_IND_RESTORE_RF_DATA = 12,
        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        CC_IND_RESTORE_FACTORY_DATA = 13,
        /// <summary>
        /// 收发写
        /// </summary>
        CC_IND_RF_PARA_OPER = 14,

        /// <summary>
        /// 命令数量标识
        /// </summary>
        CC_IND_CMD_NUM,


        /// <summary>
        /// 回应：通用命令
        /// </summary>
        CC_RSP_COMMON = 0x81,

        /// <summary>
        /// 回应：签名认证
        /// </summary>
        CC_RSP_SIGNATURE_VERIFY = 0x82,

        /// <summary>
        /// 读写命令回复
        /// </summary>
        CC_RSP_DB_OPER = 0x83,

        /// <summary>
        /// 读线程应答命令
        /// </summary>
        CC_RSP_READ_FILE = 0x84,

        /// <summary>
        /// 数据块读线程应答命令
        /// </summary>
        CC_RSP_READ_FILE_BLOCK = 0x85,

        /// <summary>
        /// 收发操作回应
        /// </summary>
        CC_RSP_RF_OPER = 0x86,

    }

    /// <summary>
    /// 指定读写的配置数据库
    /// </summary>
    public enum DatabaseId
    {
        /// <summary>
        /// 无效配置数据库
        /// </summary>
        CPS_DB_ID_NONE,

        /// <summary>
        /// 可编程按键
        /// </summary>
        DbPi,
        /// <summary>
        /// Members without an explicit value count up by one from the previous member. Here DbIi is
        /// 2, DbRPk 3 and DbWPk 4, following DbPi at 1. Inserting or removing any member shifts
        /// every later id.
        /// </summary>
        DbIi,
        DbRPk,
        DbWPk,
        /// <summary>
        /// 常规基础设置
        /// </summary>
        DbGs,
        /// <summary>
        /// DbUi is 6 and DbBs is 7, following DbGs at 5.
        /// </summary>
        DbUi,
        DbBs,
        /// <summary>
        /// This id is 8, but FID_DB_MENU in FileId is 3. The two enums do not line up by value, so
        /// one cannot be cast into the other.
        /// </summary>
        CPS_DB_ID_MENU,
        CPS_DB_ID_GPS,
        DbPs,
        DbRs,
        /// <summary>
        /// DbGpio is 12 in this enum, while the FileId member with the same name is 7.
        /// </summary>
        DbGpio,
        DbRc,
        DbPd,
        DbLw,
        DbDal,
        DbAal,
        /// <summary>
        /// CPS_DB_ID_SCAN is 18 and DbSl is 19.
        /// </summary>
        CPS_DB_ID_SCAN,
        DbSl,
        /// <summary>
        /// 漫游基本内容
        /// </summary>
        CPS_DB_ID_ROAM,
        /// <summary>
        /// DbRl is 21, one after CPS_DB_ID_ROAM at 20.
        /// </summary>
        DbRl,
        DbDb,
        DbDe,
        /// <summary>
        /// CPS_DB_ID_DEL is 24, and DbCg and DbCl follow at 25 and 26.
        /// </summary>
        CPS_DB_ID_DEL,
        DbCg,
        DbCl,
        DbRxgl,
        DbPml,
        /// <summary>
        /// DbTts is 29, DbTtcl 30 and DbTtf 31.
        /// </summary>
        DbTts,
        DbTtcl,
        DbTtf,
        /// <summary>
        /// The run from DbFtss to DbFtf covers 32 through 39.
        /// </summary>
        DbFtss,
        DbFtcs,
        DbFtcm,
        DbFtdd,
        DbFtaa,
        DbFts,
        DbFtcl,
        DbFtf,
        /// <summary>
        /// DbZl is 40, DbChl 41 and DbTel 42.
        /// </summary>
        DbZl,
        DbChl,
        DbTel,

        /// <summary>
        /// This is an alias, not a new value: it equals DbTel, 42. It stays on DbTel if members are
        /// added after DbTel, so it has to be moved by hand. Values 43 to 47 are left unused,
        /// because the next block is pinned to start at 48.
        /// </summary>
        CPS_DB_END = DbTel,

        //模拟模块中的表
        /// <summary>
        /// 静噪门限
        /// </summary>
        CPS_DB_ID_AT_STAND_WAV_DECT_THRES = 48,
        /// <summary>
        /// 发射音频调节
        /// </summary>
        DbDtMic,
        /// <summary>
        /// 接收音频调节
        /// </summary>
        DbAtMic,
        /// <summary>
        /// 发射提示音幅度
        /// </summary>
        CPS_DB_ID_DN_HORN,
        /// <summary>
        /// 接收提示音幅度
        /// </summary>
        CPS_DB_ID_AN_HORN,
        /// <summary>
        /// 通过模拟通联配置用来控制发射提示音和接收提示音
        /// </summary>
        DbAtTxbc,
        /// <summary>
        /// CPS_DB_ID_AR_SQL is 54, which is six after the explicit 48.
        /// </summary>
        CPS_DB_ID_AR_SQL,
        DbAtCp10,
        CPS_DB_ID_AT_VCOGAIN,
        DbAtCp13,
        DbDtFos,
        DbAtCtcss,
        DbAtPh,
        DbAtPl,
        /// <summary>
        /// CPS_DB_ID_AT_POWBIASH is 62 and CPS_DB_ID_AT_POWBIASL is 63.
        /// </summary>
        CPS_DB_ID_AT_POWBIASH,
        CPS_DB_ID_AT_POWBIASL,
        CPS_DB_ID_AR_BUSY,
        CPS_DB_ID_AT_AUDIO,
        DbAtViDac,
        DbAtTaFo,
        /// <summary>
        /// DbAtDtmfFo is 68, so CPS_DB_ID_NUM becomes 69. Because 43 to 47 are skipped,
        /// CPS_DB_ID_NUM is one past the largest id and not a count; only 64 distinct values are
        /// defined.
        /// </summary>
        DbAtDtmfFo,
        /// <summary>
        /// 配置数据库编号
        /// </summary>
        CPS_DB_ID_NUM,
    }

    /// <summary>
    /// 文件ID
    /// </summary>
    public enum FileId
    {
        /// <summary>
        /// 常规基础设置
        /// </summary>
        [DM037_V2.Model.EnumDescription("常规基础设置")]
        FID_DB_GENERAL_SETTING = 0,

        /// <summary>
        /// UI界面提示字符串配置数据库
        /// </summary>
        FID_DB_UI_PROMPT,

        /// <summary>
        /// 按键功能配置数据库
        /// </summary>
        FID_DB_BUTTON,

        /// <summary>
        /// Apart from FID_DB_GENERAL_SETTING at 0 and FILE_ID_INVALID, every file id is implicit.
        /// Adding, removing or reordering any member here renumbers all later ids, including the
        /// icon, font, string, voice and tone ids. FID_DB_MENU is 3.
        /// </summary>
        FID_DB_MENU,

        /// <summary>
        /// GPS配置数据库
        /// </summary>
        FID_DB_GPS,

        /// <summary>
        /// 巡更、升级配置数据库
        /// </summary>
        FID_DB_PATROL_UPDATE,

        /// <summary>
        /// 录音配置数据库
        /// </summary>
        FID_DB_VOICE_RECORDING,

        /// <summary>
        /// GPIO配置数据库
        /// </summary>
        DbGpio,

        /// <summary>
        /// 遥毙配置数据库
        /// </summary>
        FID_DB_TELEMETRY,

        /// <summary>
        /// 忙闲配置数据库
        /// </summary>
        FID_DB_UPEND,

        /// <summary>
        /// 独立值守配置数据库
        /// </summary>
        FID_DB_WORK_ALONE,

        /// <summary>
        /// 数字通话告警配置数据库
        /// </summary>
        FID_DB_DIGITAL_ALARM_LIST,

        /// <summary>
        /// 模拟通话告警配置数据库
        /// </summary>
        FID_DB_ANALOG_ALARM_LIST,

        /// <summary>
        /// 扫描基本内容
        /// </summary>
        FID_DB_SCAN_BASIC,

        /// <summary>
        /// FID_DB_SCAN_LIST is 14, one after FID_DB_SCAN_BASIC at 13.
        /// </summary>
        FID_DB_SCAN_LIST,

        /// <summary>
        /// 漫游基本内容
        /// </summary>
        FID_DB_ROAM_BASIC,

        /// <summary>
        /// FID_DB_ROAM_LIST is 16, one after FID_DB_ROAM_BASIC at 15.
        /// </summary>
        FID_DB_ROAM_LIST,

        /// <summary>
        /// 数字电台设置参数
        /// </summary>
        FID_DB_DMR_BASIC,

        /// <summary>
        /// 数字电台单呼设置参数
        /// </summary>
        FID_DB_DMR_CONTACT,
        /// <summary>
        /// 数字电台组呼设置参数
        /// </summary>
        FID_DB_DMR_CONTACT_GROUP,

        /// <summary>
        /// RX组表
        /// </summary>
        FID_DB_RX_GROUP_LIST,

        /// <summary>
        /// 预设短信列表
        /// </summary>
        FID_DB_PRESET_SMS_LIST,

        /// <summary>
        /// 模拟双音一代码参数表
        /// </summary>
        FID_DB_TWO_TONE_SYS,
        /// <summary>
        /// 模拟双音一代码通讯表
        /// </summary>
        FID_DB_TWO_TONE_CONTACT,
        /// <summary>
        /// 模拟双音一功能参数表
        /// </summary>
        FID_DB_TWO_TONE_PROPERTY,

        /// <summary>
        /// 五音信令系统配置
        /// </summary>
        FID_DB_FIVE_TONE_SIGNAL_CONFIG,

        /// <summary>
        /// 五音序列库
        /// </summary>
        FID_DB_FIVE_TONE_CODE_SEQ,

        /// <summary>
        /// 五音电报库
        /// </summary>
        FID_DB_FIVE_TONE_CODE_TELEGRAM,

        /// <summary>
        /// 五音解码库
        /// </summary>
        FID_DB_FIVE_TONE_DECODE_DEF,

        /// <summary>
        /// 五音自动应答
        /// </summary>
        FID_DB_FIVE_TONE_AUTO_ACK,

        /// <summary>
        /// 五音系统属性配置
        /// </summary>
        FID_DB_FIVE_TONE_SYS,

        /// <summary>
        /// 五音通讯录
        /// </summary>
        FID_DB_FIVE_TONE_CONTACT,

        /// <summary>
        /// 五音功能参数表
        /// </summary>
        FID_DB_FIVE_TONE_PROPERTY,

        /// <summary>
        /// 区域表
        /// </summary>
        FID_DB_ZONE_LIST,

        /// <summary>
        /// 信道表
        /// </summary>
        FID_DB_CHANNEL_LIST,

        /// <summary>
        /// 通话日志_已接听
        /// </summary>
        FID_DB_CALL_LOG_ANSWERED,
        /// <summary>
        /// 通话日志_已拒接
        /// </summary>
        FID_DB_CALL_LOG_MISSED,
        /// <summary>
        /// 通话日志_已呼叫
        /// </summary>
        FID_DB_CALL_LOG_OUTGO,

        /// <summary>
        /// FM电台参数
        /// </summary>
        DbFm,

        /// <summary>
        /// 跑动指示配置数据库
        /// </summary>
        FID_DB_RUN,

        /// <summary>
        /// FID_DB_SMS_LOG_RCV is 40 and FID_DB_SMS_LOG_SEND is 41. The icon ids start right after,
        /// with FID_MICON_SMS_SEND_SUCC at 42.
        /// </summary>
        FID_DB_SMS_LOG_RCV,
        FID_DB_SMS_LOG_SEND,

        /// <summary>
        /// 短信发送成功图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("短信发送成功图标")]
        FID_MICON_SMS_SEND_SUCC,
        /// <summary>
        /// 短信发送失败图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("短信发送失败图标")]
        FID_MICON_SMS_SEND_FAIL,
        /// <summary>
        /// 未读短信图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("未读短信图标")]
        FID_MICON_SMS_UNREAD,
        /// <summary>
        /// 已读短信图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("已读短信图标")]
        FID_MICON_SMS_READED,
        /// <summary>
        /// 未接呼叫图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("未接呼叫图标")]
        FID_MICON_MISS_CALL,
        /// <summary>
        /// 单呼图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("单呼图标")]
        FID_MICON_PRIVATE_CALL,
        /// <summary>
        /// 组呼图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("组呼图标")]
        FID_MICON_GROUP_CALL,
        /// <summary>
        /// 全呼图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("全呼图标")]
        FID_MICON_ALL_CALL,
        /// <summary>
        /// 通讯录图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("通讯录图标")]
        FID_MICON_CONTACT,
        /// <summary>
        /// 扫描图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("扫描图标")]
        FID_MICON_SCAN,
        /// <summary>
        /// 漫游图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("漫游图标")]
        FID_MICON_ROAM,
        /// <summary>
        /// 区域图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("区域图标")]
        FID_MICON_AREA,
        /// <summary>
        /// 短信图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("短信图标")]
        FID_MICON_SMS_BOX,
        /// <summary>
        /// 呼叫记录图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("呼叫记录图标")]
        FID_MICON_CALL_LOG,
        /// <summary>
        /// 设置图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("设置图标")]
        FID_MICON_SETUP,
        /// <summary>
        /// 附件图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("附件图标")]
        FID_MICON_ACCESSORY,
        /// <summary>
        /// 打钩图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("打钩图标")]
        FID_MICON_TICK,
        /// <summary>
        /// 向上箭头图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("向上箭头图标")]
        FID_MICON_UP_ARR,
        /// <summary>
        /// 向下箭头图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("向下箭头图标")]
        FID_MICON_DOWN_ARR,
        /// <summary>
        /// 第一优先级图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("第一优先级图标")]
        FID_MICON_FIRST_PRIORITY,
        /// <summary>
        /// 第二优先级图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("第二优先级图标")]
        FID_MICON_SECOND_PRIORITY,
        /// <summary>
        /// 24*16的空白图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("24*16的空白图标")]
        FID_MICON_BLANK_24X16,
        /// <summary>
        /// 16*16的空白图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("16*16的空白图标")]
        FID_MICON_BLANK_16X16,

        /// <summary>
        /// 电池电量<5%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<5%图标")]
        FID_CICON_BATTERY_5,
        /// <summary>
        /// 电池电量<=10%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=10%图标")]
        FID_CICON_BATTERY_10,
        /// <summary>
        /// 电池电量<=20%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=20%图标")]
        FID_CICON_BATTERY_20,
        /// <summary>
        /// 电池电量<=30%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=30%图标")]
        FID_CICON_BATTERY_30,
        /// <summary>
        /// 电池电量<=40%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=40%图标")]
        FID_CICON_BATTERY_40,
        /// <summary>
        /// 电池电量<=50%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=50%图标")]
        FID_CICON_BATTERY_50,
        /// <summary>
        /// 电池电量<=60%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=60%图标")]
        FID_CICON_BATTERY_60,
        /// <summary>
        /// 电池电量<=70%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=70%图标")]
        FID_CICON_BATTERY_70,
        /// <summary>
        /// 电池电量<=80%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=80%图标")]
        FID_CICON_BATTERY_80,
        /// <summary>
        /// 电池电量<=85%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=85%图标")]
        FID_CICON_BATTERY_85,
        /// <summary>
        /// 电池电量<=90%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=90%图标")]
        FID_CICON_BATTERY_90,
        /// <summary>
        /// 电池电量<=95%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<=95%图标")]
        FID_CICON_BATTERY_95,
        /// <summary>
        /// 电池电量<100%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量<100%图标")]
        FID_CICON_BATTERY_95_100,
        /// <summary>
        /// 电池电量=100%图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("电池电量=100%图标")]
        FID_CICON_BATTERY_100,
        /// <summary>
        /// 信号量等级0图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("信号量等级0图标")]
        FID_CICON_SIGNAL0,
        /// <summary>
        /// 信号量等级1图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("信号量等级1图标")]
        FID_CICON_SIGNAL1,
        /// <summary>
        /// 信号量等级2图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("信号量等级2图标")]
        FID_CICON_SIGNAL2,
        /// <summary>
        /// 信号量等级3图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("信号量等级3图标")]
        FID_CICON_SIGNAL3,
        /// <summary>
        /// 高功率图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("高功率图标")]
        FID_CICON_HIGH_POWER,
        /// <summary>
        /// 低功率图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("低功率图标")]
        FID_CICON_LOW_POWER,
        /// <summary>
        /// 告警图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("告警图标")]
        FID_CICON_ALARM,
        /// <summary>
        /// 未接呼叫图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("未接呼叫图标")]
        FID_CICON_MISS_CALL,
        /// <summary>
        /// 收件箱满图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("收件箱满图标")]
        FID_CICON_FULL_INBOX,
        /// <summary>
        /// 未读短信图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("未读短信图标")]
        FID_CICON_UNREAD_SMS,
        /// <summary>
        /// 扫描图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("扫描图标")]
        FID_CICON_SCAN,
        /// <summary>
        /// 监听图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("监听图标")]
        FID_CICON_MONITOR,
        /// <summary>
        /// 单工模式图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("单工模式图标")]
        FID_CICON_SIMPLEX_CALL,
        /// <summary>
        /// 双工模式图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("双工模式图标")]
        FID_CICON_DUPLEX_CALL,
        /// <summary>
        /// GPS图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("GPS图标")]
        FID_CICON_GPS,
        /// <summary>
        /// USB连接图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("USB连接图标")]
        FID_CICON_USB,
        /// <summary>
        /// 耳机图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("耳机图标")]
        FID_CICON_HEADSET,
        /// <summary>
        /// 键盘上锁图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("键盘上锁图标")]
        FID_CICON_LOCK,
        /// <summary>
        /// 静音图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("静音图标")]
        FID_CICON_SILENCE,
        /// <summary>
        /// 声控图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("声控图标")]
        FID_CICON_VOX,
        /// <summary>
        /// 漫游图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("漫游图标")]
        FID_CICON_ROAM,
        /// <summary>
        /// 数字信道图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("数字信道图标")]
        FID_CICON_DIGIT,
        /// <summary>
        /// 模拟信道图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("模拟信道图标")]
        FID_CICON_ANALOG,
        /// <summary>
        /// 英文小写输入图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("英文小写输入图标")]
        FID_CICON_LOWCHAR,
        /// <summary>
        /// 英文大写输入图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("英文大写输入图标")]
        FID_CICON_UPCHAR,
        /// <summary>
        /// 数字输入图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("数字输入图标")]
        FID_CICON_NUMBER,
        /// <summary>
        /// 中文输入图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("中文输入图标")]
        FID_CICON_CHINESE,
        /// <summary>
        /// 波斯文输入图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("波斯文输入图标")]
        FID_CICON_PERSIAN,
        /// <summary>
        /// 阿拉伯文输入图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("阿拉伯文输入图标")]
        FID_CICON_ARABIC,
        /// <summary>
        /// 空白图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("空白图标")]
        FID_CICON_BLANK,

        /// <summary>
        /// 开机界面图片图标
        /// </summary>
        [DM037_V2.Model.EnumDescription("开机界面图片图标")]
        FID_CICON_POWER_ON_LOGO,

        /// <summary>
        /// 微软雅黑字体（中文+英文16高）unicode字库
        /// </summary>
        [DM037_V2.Model.EnumDescription("微软雅黑字体（中文+英文16高）unicode字库")]
        FID_FONTLIB_16_CH_ENG,
        /// <summary>
        /// 微软雅黑字体（中文+英文24高）unicode字库
        /// </summary>
        [DM037_V2.Model.EnumDescription("微软雅黑字体（中文+英文24高）unicode字库")]
        FID_FONTLIB_24_CH_ENG,
        /// <summary>
        /// Times字体（阿拉伯文16高）unicode字库
        /// </summary>
        [DM037_V2.Model.EnumDescription("Times字体（阿拉伯文16高）unicode字库")]
        FID_FONTLIB_16_ARABIC,
        /// <summary>
        /// Times字体（阿拉伯文24高）unicode字库
        /// </summary>
        [DM037_V2.Model.EnumDescription("Times字体（阿拉伯文24高）unicode字库")]
        FID_FONTLIB_24_ARABIC,


        /// <summary>
        /// 英文字符串资源
        /// </summary>
        [DM037_V2.Model.EnumDescription("英文字符串资源")]
        FID_STRING_ENG,
        /// <summary>
        /// 中文字符串资源
        /// </summary>
        [DM037_V2.Model.EnumDescription("中文字符串资源")]
        FID_STRING_CH,
        /// <summary>
        /// 波斯文字符串资源
        /// </summary>
        [DM037_V2.Model.EnumDescription("波斯文字符串资源")]
        FID_STRING_PERSIAN,
        /// <summary>
        /// 阿拉伯文字符串资源
        /// </summary>
        [DM037_V2.Model.EnumDescription("阿拉伯文字符串资源")]
        FID_STRING_ARABIC,

        /// <summary>
        /// 呼出提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("呼出提示音")]
        FID_VOICE_CALL_OUT,
        /// <summary>
        /// 语音结束音(信道空闲音)
        /// </summary>
        [DM037_V2.Model.EnumDescription("语音结束音(信道空闲音)")]
        FID_VOICE_CH_FREE,
        /// <summary>
        /// 单呼提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("单呼提示音")]
        FID_VOICE_PRIVATE_CALL,
        /// <summary>
        /// 组呼提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("组呼提示音")]
        FID_VOICE_GROUP_CALL,
        /// <summary>
        /// 呼叫结束音
        /// </summary>
        [DM037_V2.Model.EnumDescription("呼叫结束音")]
        FID_VOICE_CALL_END,
        /// <summary>
        /// 短信提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("短信提示音")]
        FID_VOICE_SMS,
        /// <summary>
        /// 呼叫提示提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("呼叫提示提示音")]
        FID_VOICE_CALL_ALERT,
        /// <summary>
        /// 优先信道提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("优先信道提示音")]
        FID_VOICE_PERIORITY_CH,
        /// <summary>
        /// 报警提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("报警提示音")]
        FID_VOICE_ALARM,
        /// <summary>
        /// 警报鸣笛提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("警报鸣笛提示音")]
        FID_VOICE_ALARM_BEEP,
        /// <summary>
        /// 信令侧音
        /// </summary>
        [DM037_V2.Model.EnumDescription("信令侧音")]
        FID_VOICE_SIGNAL,
        /// <summary>
        /// 按键提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("按键提示音")]
        FID_VOICE_KEY,
        /// <summary>
        /// 开/关机提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("开/关机提示音")]
        FID_VOICE_POWER_ON_OFF,
        /// <summary>
        /// PC连接/断开提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("PC连接/断开提示音")]
        FID_VOICE_USB_ON_OFF,
        /// <summary>
        /// 扫描开/关提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("扫描开/关提示音")]
        FID_VOICE_SCAN_ON_OFF,
        /// <summary>
        /// 低电提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("低电提示音")]
        FID_VOICE_CHARGE_BATTERY,
        /// <summary>
        /// 异常操作提示音
        /// </summary>
        [DM037_V2.Model.EnumDescription("异常操作提示音")]
        FID_VOICE_ERROR,

        /// <summary>
        /// 英文信道报号音
        /// </summary>
        [DM037_V2.Model.EnumDescription("英文信道报号音")]
        FID_TONE_CHANNEL_1_ENG,
        /// <summary>
        /// English channel tones follow the rule FID_TONE_CHANNEL_N_ENG = 134 + N. Channel 1 is
        /// 135, this channel 2 is 136 and channel 10 is 144.
        /// </summary>
        FID_TONE_CHANNEL_2_ENG,
        FID_TONE_CHANNEL_3_ENG,
        FID_TONE_CHANNEL_4_ENG,
        FID_TONE_CHANNEL_5_ENG,
        FID_TONE_CHANNEL_6_ENG,
        FID_TONE_CHANNEL_7_ENG,
        FID_TONE_CHANNEL_8_ENG,
        FID_TONE_CHANNEL_9_ENG,
        FID_TONE_CHANNEL_10_ENG,
        FID_TONE_CHANNEL_11_ENG,
        FID_TONE_CHANNEL_12_ENG,
        FID_TONE_CHANNEL_13_ENG,
        FID_TONE_CHANNEL_14_ENG,
        FID_TONE_CHANNEL_15_ENG,
        FID_TONE_CHANNEL_16_ENG,
        FID_TONE_CHANNEL_17_ENG,
        FID_TONE_CHANNEL_18_ENG,
        FID_TONE_CHANNEL_19_ENG,
        FID_TONE_CHANNEL_20_ENG,
        FID_TONE_CHANNEL_21_ENG,
        FID_TONE_CHANNEL_22_ENG,
        FID_TONE_CHANNEL_23_ENG,
        FID_TONE_CHANNEL_24_ENG,
        FID_TONE_CHANNEL_25_ENG,
        FID_TONE_CHANNEL_26_ENG,
        FID_TONE_CHANNEL_27_ENG,
        FID_TONE_CHANNEL_28_ENG,
        FID_TONE_CHANNEL_29_ENG,
        FID_TONE_CHANNEL_30_ENG,
        FID_TONE_CHANNEL_31_ENG,
        FID_TONE_CHANNEL_32_ENG,
        FID_TONE_CHANNEL_33_ENG,
        FID_TONE_CHANNEL_34_ENG,
        FID_TONE_CHANNEL_35_ENG,
        FID_TONE_CHANNEL_36_ENG,
        FID_TONE_CHANNEL_37_ENG,
        FID_TONE_CHANNEL_38_ENG,
        FID_TONE_CHANNEL_39_ENG,
        FID_TONE_CHANNEL_40_ENG,
        FID_TONE_CHANNEL_41_ENG,
        FID_TONE_CHANNEL_42_ENG,
        FID_TONE_CHANNEL_43_ENG,
        FID_TONE_CHANNEL_44_ENG,
        FID_TONE_CHANNEL_45_ENG,
        FID_TONE_CHANNEL_46_ENG,
        FID_TONE_CHANNEL_47_ENG,
        FID_TONE_CHANNEL_48_ENG,
        FID_TONE_CHANNEL_49_ENG,
        FID_TONE_CHANNEL_50_ENG,
        FID_TONE_CHANNEL_51_ENG,
        FID_TONE_CHANNEL_52_ENG,
        FID_TONE_CHANNEL_53_ENG,
        FID_TONE_CHANNEL_54_ENG,
        FID_TONE_CHANNEL_55_ENG,
        FID_TONE_CHANNEL_56_ENG,
        FID_TONE_CHANNEL_57_ENG,
        FID_TONE_CHANNEL_58_ENG,
        FID_TONE_CHANNEL_59_ENG,
        FID_TONE_CHANNEL_60_ENG,
        FID_TONE_CHANNEL_61_ENG,
        FID_TONE_CHANNEL_62_ENG,
        FID_TONE_CHANNEL_63_ENG,
        /// <summary>
        /// Channel 64 in English is 198, the last English tone id.
        /// </summary>
        FID_TONE_CHANNEL_64_ENG,
        /// <summary>
        /// 中文信道报号音
        /// </summary>
        [DM037_V2.Model.EnumDescription("中文信道报号音")]
        FID_TONE_CHANNEL_1_CH,
        /// <summary>
        /// Chinese channel tones follow the rule FID_TONE_CHANNEL_N_CH = 198 + N. Channel 1 is 199
        /// and this channel 2 is 200.
        /// </summary>
        FID_TONE_CHANNEL_2_CH,
        FID_TONE_CHANNEL_3_CH,
        FID_TONE_CHANNEL_4_CH,
        FID_TONE_CHANNEL_5_CH,
        FID_TONE_CHANNEL_6_CH,
        FID_TONE_CHANNEL_7_CH,
        FID_TONE_CHANNEL_8_CH,
        FID_TONE_CHANNEL_9_CH,
        FID_TONE_CHANNEL_10_CH,
        FID_TONE_CHANNEL_11_CH,
        FID_TONE_CHANNEL_12_CH,
        FID_TONE_CHANNEL_13_CH,
        FID_TONE_CHANNEL_14_CH,
        FID_TONE_CHANNEL_15_CH,
        FID_TONE_CHANNEL_16_CH,
        FID_TONE_CHANNEL_17_CH,
        FID_TONE_CHANNEL_18_CH,
        FID_TONE_CHANNEL_19_CH,
        FID_TONE_CHANNEL_20_CH,
        FID_TONE_CHANNEL_21_CH,
        FID_TONE_CHANNEL_22_CH,
        FID_TONE_CHANNEL_23_CH,
        FID_TONE_CHANNEL_24_CH,
        FID_TONE_CHANNEL_25_CH,
        FID_TONE_CHANNEL_26_CH,
        FID_TONE_CHANNEL_27_CH,
        FID_TONE_CHANNEL_28_CH,
        FID_TONE_CHANNEL_29_CH,
        FID_TONE_CHANNEL_30_CH,
        FID_TONE_CHANNEL_31_CH,
        FID_TONE_CHANNEL_32_CH,
        FID_TONE_CHANNEL_33_CH,
        FID_TONE_CHANNEL_34_CH,
        FID_TONE_CHANNEL_35_CH,
        FID_TONE_CHANNEL_36_CH,
        FID_TONE_CHANNEL_37_CH,
        FID_TONE_CHANNEL_38_CH,
        FID_TONE_CHANNEL_39_CH,
        FID_TONE_CHANNEL_40_CH,
        FID_TONE_CHANNEL_41_CH,
        FID_TONE_CHANNEL_42_CH,
        FID_TONE_CHANNEL_43_CH,
        FID_TONE_CHANNEL_44_CH,
        FID_TONE_CHANNEL_45_CH,
        FID_TONE_CHANNEL_46_CH,
        FID_TONE_CHANNEL_47_CH,
        FID_TONE_CHANNEL_48_CH,
        FID_TONE_CHANNEL_49_CH,
        FID_TONE_CHANNEL_50_CH,
        FID_TONE_CHANNEL_51_CH,
        FID_TONE_CHANNEL_52_CH,
        FID_TONE_CHANNEL_53_CH,
        FID_TONE_CHANNEL_54_CH,
        FID_TONE_CHANNEL_55_CH,
        FID_TONE_CHANNEL_56_CH,
        FID_TONE_CHANNEL_57_CH,
        FID_TONE_CHANNEL_58_CH,
        FID_TONE_CHANNEL_59_CH,
        FID_TONE_CHANNEL_60_CH,
        FID_TONE_CHANNEL_61_CH,
        FID_TONE_CHANNEL_62_CH,
        FID_TONE_CHANNEL_63_CH,
        /// <summary>
        /// Channel 64 in Chinese is 262, so FID_FS_FILE_END comes next at 263.
        /// </summary>
        FID_TONE_CHANNEL_64_CH,

        /// <summary>
        /// 最后一个文件
        /// </summary>
        FID_FS_FILE_END,

        /// <summary>
        /// FID_MCUFLASH_FILE_START is 264, which puts FID_MF_DEVICE_INFO at 265.
        /// </summary>
        FID_MCUFLASH_FILE_START,
        /// <summary>
        /// 包含的配置读写类型信息列表
        /// </summary>
        FID_MF_DEVICE_INFO,
        /// <summary>
        /// FID_MCUFLASH_FILE_END is 266. After it, FILE_ID_INVALID jumps to the explicit 0xFFFF,
        /// which is 65535.
        /// </summary>
        FID_MCUFLASH_FILE_END,

        /// <summary>
        /// 无效的配置文件
        /// </summary>
        FILE_ID_INVALID = 0xFFFF,
    }
}
