/*
 * A Windows Forms front end that drives the scale sync library to download, upload and delete data
 * files on one device, addressed by the IP typed into tbDeviceIP. Each button handler picks a data
 * type and an action code and passes them to setFilesAction or one of its variants. These convert
 * the IP to a 32-bit address, query the device with SDK_GetDevicesInfo, and start a library task
 * on a fixed file under the current directory. Results come back through a progress callback that
 * stores the last status in DownLoadState. The library is initialized on load and finalized on
 * close; at construction, the control captions are loaded from INI language files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyncSDK_Demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every DllImport below resolves against this one library name, so the DLL must sit where
        /// the process can load it.
        /// </summary>
        private const string LibraryName = "SyncSDK.dll";

        /// <summary>
        /// Action codes passed as the ProcType argument of SDK_ExecTaskA; the handlers pair one of
        /// these with a data type.
        /// </summary>
        private const Int32 Sync_Action_DownLoad = 0;
        private const Int32 Sync_Action_UpLoad = 1;
        private const Int32 Sync_Action_Delete = 2;

        private const Int32 SDK_ProtocolType_None = 0;
        private const Int32 SDK_ProtocolType_Sttp = 1;

        /// <summary>
        /// Data type codes passed as DataType, which also choose the local file in getFilePathCase.
        /// The table codes start at 0, while the 0x1000 and 0x2000 groups cover modules and label
        /// data.
        /// </summary>
        private const Int32 Sync_DataType_nil = 65535;
        private const Int32 Sync_DataType_PLU = 0;
        private const Int32 Sync_DataType_Department = 1;
        private const Int32 Sync_DataType_Unit = 2;
        private const Int32 Sync_DataType_Hotkey = 3;
        private const Int32 Sync_DataType_CustomBarcode = 4;
        private const Int32 Sync_DataType_Note1 = 5;
        private const Int32 Sync_DataType_Note2 = 6;
        private const Int32 Sync_DataType_Note3 = 7;
        private const Int32 Sync_DataType_Note4 = 8;
        private const Int32 Sync_DataType_HeaderInfo = 9;
        private const Int32 Sync_DataType_FooterInfo = 10;
        private const Int32 Sync_DataType_Advertisement = 11;
        private const Int32 Sync_DataType_SystemOptions = 12;
        private const Int32 Sync_DataType_Time = 13;
        private const Int32 Sync_DataType_Font = 0x1000;
        private const Int32 Sync_DataType_Firmware = 0x1001;
        private const Int32 Sync_DataType_ADModule = 0x1002;
        private const Int32 Sync_DataType_PrinterModule = 0x1003;
        private const Int32 Sync_DataType_Label = 0x2000;
        private const Int32 Sync_DataType_LabelBackGround = 0x2001;
        private const Int32 Sync_DataType_LabelFile = 0x2002;
        private const Int32 Sync_DataType_ZipFile = 0x3000;

        /// <summary>
        /// Status codes. The progress callbacks receive them as nErrorCode, and the single and
        /// group PLU reads return them. 0 means finished, 1 means still running with Index of Total
        /// done, 2 means stopped, and 0x100 upward are failures.
        /// </summary>
        private const Int32 SDK_Err_Success = 0;
        private const Int32 SDK_Err_Progress = 1;
        private const Int32 SDK_Err_Terminate = 2;
        private const Int32 SDK_Err_ProtocolTypeNotSupport = 0X100;
        private const Int32 SDK_Err_DataTypeNotSupport = 0X101;
        private const Int32 SDK_Err_CannotOpenInputFile = 0X102;
        private const Int32 SDK_Err_ImportDataFailed = 0X103;
        private const Int32 SDK_Err_CommDataFailed = 0X104;
        private const Int32 SDK_Err_ParseDataFailed = 0X105;
        private const Int32 SDK_Err_CannotCreateOutputFile = 0X106;
        private const Int32 SDK_Err_ParamError = 0X107;
        private const Int32 SDK_Err_CannotConnect = 0X108;
        private const Int32 SDK_Err_NotHaveThisCommand = 0X109;
        private const Int32 SDK_Err_DataOutOfRange = 0X10A;
        private const Int32 SDK_Err_WriteError = 0X10B;
        private const Int32 SDK_Err_DiskNotEnough = 0X10C;
        private const Int32 SDK_Err_ReadError = 0X10D;
        private const Int32 SDK_Err_PackageNoError = 0X10E;
        private const Int32 SDK_Err_CommandError = 0X10F;
        private const Int32 SDK_Err_DataError = 0X110;
        private const Int32 SDK_Err_MissPaper = 0X111;
        private const Int32 SDK_Err_MD5CheckError = 0X112;
        private const Int32 SDK_Err_ErrorPackageLenError = 0X113;
        private const Int32 SDK_Err_PackageLenError = 0X114;
        private const Int32 SDK_Err_DataErrNotErrCode = 0X115;
        private const Int32 SDK_Err_HaveNoThisLabelNo = 0X116;
        private const Int32 SDK_Err_MD5WaitTimeOut = 0X117;
        private const Int32 SDK_Err_DeviceNoRespond = 0X118;
        private const Int32 SDK_Err_FileSizeError = 0X119;
        private const Int32 SDK_Err_HotkeyNotSupport = 0X120;
        private const Int32 SDK_Err_FileFormatError = 0X121;
        private const Int32 SDK_Err_FileTooSmaill = 0X122;
        private const Int32 SDK_Err_FileTooLarge = 0X123;
        private const Int32 SDK_Err_FileNameErr = 0X124;
        private const Int32 SDK_Err_NoThisErrorCode = 0X1FF;


        //日期格式
        private const string SDK_DateTimeFormat = "YYYY-MM-DD HH:mm:SS";

        /// <summary>
        /// Device record filled in by SDK_GetDevicesInfo through a ref argument. The field order,
        /// types and fixed array lengths must stay exactly as they are, because the native side
        /// writes into this layout field by field.
        /// </summary>
        public struct TASSDKDeviceInfo
        {
            /// <summary>
            /// The handlers take the device address for later calls from this returned field rather
            /// than from their own parsed value.
            /// </summary>
            public UInt32 Addr;
            public UInt32 Port;
            public UInt32 ProtocolType;

            /// <summary>
            /// ByValArray marshals as a 16-byte block inline in the struct, not as a pointer; the
            /// same holds for the 7- and 192-byte arrays below.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] DeviceNo;//设备序号


            public UInt32 Version;//版本
            public Byte LangID;//语言ID
            public Byte KeyID;//键盘ID
            public UInt16 PLUStorage;//PLU扩展标志，0=6000个，1=12000个
            public UInt16 Note1Storage;//信息1扩展标志，0=最大支持信息个数200，1=最大支持信息个数400
            public UInt16 Note2Storage;//信息2扩展标志，0=最大支持信息个数200，1=最大支持信息个数400
            public UInt16 Note3Storage;//信息3扩展标志，0=最大支持信息个数200，1=最大支持信息个数400
            public UInt16 Note4Storage;//信息4扩展标志，0=最大支持信息个数200，1=最大支持信息个数400
            public Byte BoardType;//板卡类型，0=K3B，1=K4B
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public Byte[] PrintEnableDate;//周几可以打印，0=禁止，1=可以
            public Double PrinterKm;//打印机已经走出的公里数。格式：x.xxxx(公里)
            public UInt32 PrinterPaperCount;//打印机耗材数量。收银秤的里程
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 192)]
            public Byte[] Reserve;
        }



        //进度函数
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void TASSDKOnProgressEvent(UInt32 nErrorCode, UInt32 Index, UInt32 Total, IntPtr lpUserData);


        #region 初始化和反初始化客户端环境，是其他命令的运行基础

        //初始化客户端环境
        [DllImport(LibraryName, EntryPoint = "SDK_Initialize")]
        public static extern bool SDK_Initialize(Pointer Adjuct = null);

        //结束客户端环境
        [DllImport(LibraryName, EntryPoint = "SDK_Finalize")]
        public static extern void SDK_Finalize();
        #endregion


        //获取设备信息
        [DllImport(LibraryName, CharSet = CharSet.Ansi)]
        public static extern bool SDK_GetDevicesInfo(UInt32 Addr, ref TASSDKDeviceInfo DeviceInfo);


        /// <summary>
        /// The ANSI entry point that every handler uses. Strings are marshalled as ANSI by default,
        /// and the returned IntPtr is a task handle for SDK_WaitForTask or SDK_StopTask.
        /// </summary>
        [DllImport(LibraryName)]
        public static extern IntPtr SDK_ExecTaskA(UInt32 Addr, UInt32 ProcType, UInt32 DataType, String FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);


        [DllImport(LibraryName)]
        public static extern IntPtr SDK_ExecTaskW(UInt32 Addr, UInt32 ProcType, UInt32 DataType, String FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);

        [DllImport(LibraryName, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr SDK_ExecTask(UInt32 Addr, UInt32 ProcType, UInt32 DataType, String FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);

        /// <summary>
        /// Blocks the caller until the task behind the handle has finished, which lets
        /// setFilesAction read DownLoadState only after the callback's final report.
        /// </summary>
        [DllImport(LibraryName)]
        public static extern void SDK_WaitForTask(IntPtr TaskHandle);

        [DllImport(LibraryName)]
        public static extern void SDK_StopTask(IntPtr TaskHandle);


        //读取单个商品
        [DllImport(LibraryName)]
        public static extern Int32 SDK_GetOnePLUA(UInt32 Addr, UInt32 LFCode, String FileName);

        /// <summary>
        /// Returns one of the status codes directly instead of reporting through a callback.
        /// </summary>
        [DllImport(LibraryName)]
        public static extern Int32 SDK_GetOnePLU(UInt32 Addr, UInt32 LFCode, String FileName);

        //读取批量商品
        [DllImport(LibraryName)]
        public static extern Int32 SDK_GetGroupPLUA(UInt32 Addr, String infilename, String outfilename);
        /// <summary>
        /// Like the single read, returns a status code directly; the caller builds both file paths.
        /// </summary>
        [DllImport(LibraryName)]
        public static extern Int32 SDK_GetGroupPLU(UInt32 Addr, String infilename, String outfilename);



        /// <summary>
        /// Set by loadConfig and empty until then. btnSetLanguage relies on the File.Exists check
        /// to do nothing when no config file was found.
        /// </summary>
        string ini_ConfigFilePath = "";

        /// <summary>
        /// Last status delivered by either progress callback. setFilesAction resets it to success
        /// before a blocking task and inspects it after the wait.
        /// </summary>
        UInt32 DownLoadState = 0;

        /// <summary>
        /// OnProgressEvent as handed to the non-blocking tasks. The library calls it until a task
        /// ends, long after the helper that started it has returned, so the form keeps it alive.
        /// </summary>
        readonly TASSDKOnProgressEvent OnProgressEventDelegate;

        /// <summary>
        /// InitializeComponent must run before loadConfig, because loadLanguage writes into the
        /// Text of the controls it creates. The delegate is also built here, before any
        /// non-blocking task can need it.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            OnProgressEventDelegate = new TASSDKOnProgressEvent(OnProgressEvent);
            loadConfig();
        }

        /// <summary>
        /// Calls the same initializer as Form1_Load, so clicking this repeats initialization by
        /// hand.
        /// </summary>
        private void BtInitiallize_Click(object sender, EventArgs e)
        {
            Form1.SDK_Initialize(null);
        }

        public UInt32 MakeHostToDWord(String sHost)
        {
            int i;
            String[] sIP;
            UInt32 octet;

            UInt32 relt = 0;

            sIP = sHost.Split('.');

            // Anything that does not split into exactly four parts, such as "10.2.8" or an empty
            // box, yields 0.
            if (sIP.Length != 4) return relt;

            for (i = 0; i < sIP.Length; i += 1)
            {
                // Each part must parse as an unsigned number no greater than 255 before it is
                // shifted into place.
                if (UInt32.TryParse(sIP[i], out octet) &&
                    (octet <= 255))
                {
                    // The shift is 24, 16, 8 or 0 for i = 0..3; for example, the octet 8 at i = 2
                    // adds 8<<8 = 2048.
                    relt += octet << ((3 - i) * 8);
                    continue;
                }
                else return relt;
            }
            return relt;
        }

        /// <summary>
        /// Callback for non-blocking tasks. The library calls it repeatedly with the running
        /// status, and it records each status before reacting, so DownLoadState always holds the
        /// latest report.
        /// </summary>
        public void OnProgressEvent(UInt32 nErrorCode, UInt32 Index, UInt32 Total, IntPtr lpUserData)
        {
            DownLoadState = nErrorCode;
            switch (nErrorCode)
            {
                case Form1.SDK_Err_Success:
                    {
                        MessageBox.Show(String.Format("Complete, Total: {0}", Total));
                        break;
                    }
                case Form1.SDK_Err_Progress:
                    {
                        // Maximum is set before Value so that Value stays within range. For
                        // example, Total 500 and Index 120 show the bar about a quarter full,
                        // while a Value above Maximum would throw ArgumentOutOfRangeException.
                        pbProgress.Maximum = (Int32)Total;
                        pbProgress.Value = (Int32)Index;
                        break;
                    }
                case Form1.SDK_Err_Terminate:
                    {

                        MessageBox.Show("Proc Stop!");
                        break;
                    }
                case Form1.SDK_Err_CannotOpenInputFile:
                    {
                        MessageBox.Show("can not open input file");
                        break;
                    }
                case Form1.SDK_Err_CannotConnect:
                    {
                        MessageBox.Show("can not connect");
                        break;
                    }
                // Every code without its own case, including all the other 0x1xx failures, ends up
                // in this one generic message.
                default:
                    MessageBox.Show("Proc Failed!");
                    break;
            }
        }


        /// <summary>
        /// Callback for blocking tasks. It differs from OnProgressEvent only in ignoring progress
        /// reports, so the progress bar is not touched while the caller waits.
        /// </summary>
        public void OnProgressEvent_WaitFor(UInt32 nErrorCode, UInt32 Index, UInt32 Total, IntPtr lpUserData)
        {
            DownLoadState = nErrorCode;
            switch (nErrorCode)
            {
                case Form1.SDK_Err_Success:
                    {
                        MessageBox.Show(String.Format("Complete, Total: {0}", Total));
                        break;
                    }
                case Form1.SDK_Err_Progress:
                    {

                        break;
                    }
                case Form1.SDK_Err_Terminate:
                    {

                        MessageBox.Show("Proc Stop!");
                        break;
                    }

                case Form1.SDK_Err_CannotOpenInputFile:
                    {
                        MessageBox.Show("can not open input file");
                        break;
                    }
                case Form1.SDK_Err_CannotConnect:
                    {
                        MessageBox.Show("can not connect");
                        break;
                    }
                default:
                    MessageBox.Show("Proc Failed!");
                    break;
            }
        }



        /// <summary>
        /// Every data file path is built from the process working directory, not from the
        /// executable's folder, so the directory the program is started from decides where files
        /// are read and written.
        /// </summary>
        public string getCurrentFileDir()
        {
            return Environment.CurrentDirectory;
        }



        /// <summary>
        /// Maps a data type to its file path. For example, Sync_DataType_Note1 (5) gives
        /// "&lt;current dir&gt;\Note1.txt". Types without a case, such as the module types, get the
        /// bare directory.
        /// </summary>
        public String getFilePathCase(UInt32 ADataType)
        {
            String temp = getCurrentFileDir();
            switch (ADataType)
            {
                case Sync_DataType_PLU:
                    temp += "\\PLU.txt";
                    break;
                case Sync_DataType_Department:
                    temp += "\\Department.txt";
                    break;
                case Sync_DataType_Unit:
                    temp += "\\Unit.txt";
                    break;
                case Sync_DataType_Hotkey:
                    temp += "\\Hotkey.txt";
                    break;
                case Sync_DataType_CustomBarcode:
                    temp += "\\CustomBarcode.txt";
                    break;
                case Sync_DataType_Note1:
                    temp += "\\Note1.txt";
                    break;
                case Sync_DataType_Note2:
                    temp += "\\Note2.txt";
                    break;
                case Sync_DataType_Note3:
                    temp += "\\Note3.txt";
                    break;
                case Sync_DataType_Note4:
                    temp += "\\Note4.txt";
                    break;
                case Sync_DataType_SystemOptions:
                    temp += "\\SystemOptions.txt";
                    break;
                case Sync_DataType_Time:
                    temp += "\\PLU.txt";//时间同步数据是做实验用放在这里了
                    break;
                // All three label types share DefaultLabel.lbl, so downloading one of them writes
                // the same file that another download wrote.
                case Sync_DataType_Label:
                    temp += "\\DefaultLabel.lbl";
                    break;
                case Sync_DataType_LabelBackGround:
                    temp += "\\DefaultLabel.lbl";
                    break;
                case Sync_DataType_LabelFile:
                    temp += "\\DefaultLabel.lbl";
                    break;

                case Sync_DataType_HeaderInfo:

                    break;
                case Sync_DataType_FooterInfo:

                    break;
                case Sync_DataType_Advertisement:

                    break;
            }
            return temp;
        }


        //设置文件操作
        public void setFilesAction(UInt32 Datatypes, UInt32 Actiontypes)
        {
            // Common path for most buttons. It resolves the device, runs one task on the file for
            // the data type, and reports the outcome in a message box.
            UInt32 Addr;
            TASSDKDeviceInfo DeviceInfo;
            Addr = MakeHostToDWord(tbDeviceIP.Text);

            // Blocking mode is fixed here, so the call waits for the task and reports through
            // OnProgressEvent_WaitFor.
            Boolean b_WaitFor = true;//阻塞方式

            DeviceInfo = new TASSDKDeviceInfo();
            // No task is started and nothing is shown when the device query fails, for example
            // when the IP parsed to 0.
            if (SDK_GetDevicesInfo(Addr, ref DeviceInfo))
            {
                //方法中结构体，如果是值传递不能得到正确得值。
                if (b_WaitFor)
                {
                    // A local delegate works here only because the method waits for the task;
                    // GC.KeepAlive below keeps it reachable until SDK_WaitForTask returns, so the
                    // unmanaged callback pointer stays valid throughout the task.
                    TASSDKOnProgressEvent pOnProgressEvent = new TASSDKOnProgressEvent(OnProgressEvent_WaitFor);
                    // This reset keeps a status left over from an earlier task from being read as
                    // this task's result.
                    DownLoadState = SDK_Err_Success;
                    SDK_WaitForTask(SDK_ExecTaskA(DeviceInfo.Addr, Actiontypes, Datatypes, getFilePathCase(Datatypes), pOnProgressEvent, null));
                    GC.KeepAlive(pOnProgressEvent);
                    // DownLoadState now holds the callback's final status, so a success shows
                    // twice: once from the callback with the total and once here.
                    switch (DownLoadState)
                    {
                        case SDK_Err_Success:
                            MessageBox.Show("success");
                            break;
                        default:
                            MessageBox.Show("error code:" + DownLoadState);
                            break;
                    }
                }
                else
                {
                    // Here the form's OnProgressEventDelegate field is passed because the method
                    // returns at once while the library keeps calling back.
                    SDK_ExecTaskA(DeviceInfo.Addr, Actiontypes, Datatypes, getFilePathCase(Datatypes), OnProgressEventDelegate, null);
                }
            }
        }
        public void setFilesActionBeiwen(UInt32 Datatypes, UInt32 Actiontypes)
        {
            UInt32 Addr;
            TASSDKDeviceInfo DeviceInfo;
            Addr = MakeHostToDWord(tbDeviceIP.Text);

            DeviceInfo = new TASSDKDeviceInfo();
            if (SDK_GetDevicesInfo(Addr, ref DeviceInfo))

            {

                SDK_ExecTaskA(DeviceInfo.Addr, Actiontypes, Datatypes, getFilePathCase(Datatypes), OnProgressEventDelegate, null);
            }
        }
        /// <summary>
        /// Non-blocking variant used for the label background download. It returns as soon as the
        /// task starts, and the result arrives later through OnProgressEvent on the form-held
        /// delegate.
        /// </summary>
        public void setFilesActionBeiwents(UInt32 Datatypes, UInt32 Actiontypes)
        {
            UInt32 Addr;
            TASSDKDeviceInfo DeviceInfo;
            Addr = MakeHostToDWord(tbDeviceIP.Text);

            // The path is worked out before the device query, unlike in setFilesAction, but it is
            // used only if the query succeeds.
            string FileName = getFilePathCase(Datatypes);
            DeviceInfo = new TASSDKDeviceInfo();
            if (SDK_GetDevicesInfo(Addr, ref DeviceInfo))
            {
                SDK_ExecTaskA(DeviceInfo.Addr, Actiontypes, Datatypes, FileName, OnProgressEventDelegate, null);
            }
        }
        private void BtPlu_Click(object sender, EventArgs e)
        {


            setFilesAction(Sync_DataType_PLU, Sync_Action_DownLoad);
        }

        /// <summary>
        /// Initializes the library when the form loads, before any button can start a task.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            SDK_Initialize(null);
        }

        /// <summary>
        /// Releases the library when the form closes; tasks after this point need SDK_Initialize
        /// again.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            SDK_Finalize();   //反初始化
        }

        private void BtDepartment_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Department, Sync_Action_DownLoad);
        }

        private void PtUnit_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Unit, Sync_Action_DownLoad);
        }

        private void BtHotKey_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Hotkey, Sync_Action_DownLoad);
        }

        private void BtCustomBarcode_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_CustomBarcode, Sync_Action_DownLoad);
        }

        private void BtNote1_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note1, Sync_Action_DownLoad);
        }

        private void BtNote2_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note2, Sync_Action_DownLoad);
        }

        private void BtNote3_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note3, Sync_Action_DownLoad);
        }

        private void BtNote4_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note4, Sync_Action_DownLoad);
        }

        private void BtSystemOptions_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_SystemOptions, Sync_Action_DownLoad);
        }

        private void BtTime_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Time, Sync_Action_DownLoad);
        }

        private void BtLabel_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Label, Sync_Action_DownLoad);
        }

        private void BtLabelBackGround_Click(object sender, EventArgs e)
        {
            // The only download that goes through the non-blocking helper; the others wait for
            // their task.
            setFilesActionBeiwents(Sync_DataType_LabelBackGround, Sync_Action_DownLoad);
        }

        private void BtLabelFile_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_LabelFile, Sync_Action_DownLoad);
        }

        /// <summary>
        /// Finalizes on demand, so later buttons need the initialize button first.
        /// </summary>
        private void btnSDK_Finalize_Click(object sender, EventArgs e)
        {
            SDK_Finalize();
        }

        private void btPluUp_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_PLU, Sync_Action_UpLoad);
        }

        private void btnUpDepartment_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Department, Sync_Action_UpLoad);
        }



        private void btnUpHotkey_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Hotkey, Sync_Action_UpLoad);
        }

        private void btnUpCustomBarcode_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_CustomBarcode, Sync_Action_UpLoad);
        }

        private void btnUpNote1_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note1, Sync_Action_UpLoad);
        }

        private void btnUpNote2_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note2, Sync_Action_UpLoad);
        }

        private void btnUpNote3_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note3, Sync_Action_UpLoad);
        }

        private void btnUpNote4_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note4, Sync_Action_UpLoad);
        }

        private void btnUpSystemOptions_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_SystemOptions, Sync_Action_UpLoad);
        }



        private void btnUpLabelFile_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_LabelFile, Sync_Action_UpLoad);
        }

        /// <summary>
        /// Delete uses the same file path as upload and download for the type; what the library
        /// does with that file on delete is left to the library.
        /// </summary>
        private void btnDelPLU_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_PLU, Sync_Action_Delete);
        }


        private void btnDelNote3_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note3, Sync_Action_Delete);
        }

        private void btnDelNote4_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note4, Sync_Action_Delete);
        }

        private void btnDelNote1_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note1, Sync_Action_Delete);
        }

        private void btnDelNote2_Click(object sender, EventArgs e)
        {
            setFilesAction(Sync_DataType_Note2, Sync_Action_Delete);
        }

        private void pbProgress_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void lbProgress_Click(object sender, EventArgs e)
        {

        }

        private void tbDeviceIP_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads a single PLU with the fixed code 10001 from the device into OnePLU.txt, blocking
        /// until the library returns its status code.
        /// </summary>
        private void btnUpOnePLU_Click(object sender, EventArgs e)
        {
            String OutFileName = getCurrentFileDir() + "\\OnePLU.txt";
            UInt32 Addr;
            TASSDKDeviceInfo DeviceInfo;
            UInt32 LFCode = 10001;
            Int32 i;

            Addr = MakeHostToDWord(tbDeviceIP.Text);
            DeviceInfo = new TASSDKDeviceInfo();
            if (SDK_GetDevicesInfo(Addr, ref DeviceInfo))
            {
                i = SDK_GetOnePLUA(DeviceInfo.Addr, LFCode, OutFileName);
                // Only failures are reported; a successful read shows nothing.
                if (i != SDK_Err_Success) MessageBox.Show("error code:" + i);
            }
        }

        /// <summary>
        /// Bound to btnUpGroupPLu. It reads a batch of PLUs, giving the library InFileName.txt as
        /// input and GroupPLU.txt as output, both in the current directory.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            String OutFileName = getCurrentFileDir() + "\\GroupPLU.txt";
            String InFileName = getCurrentFileDir() + "\\InFileName.txt";
            UInt32 Addr;
            TASSDKDeviceInfo DeviceInfo;

            Int32 i;

            Addr = MakeHostToDWord(tbDeviceIP.Text);
            DeviceInfo = new TASSDKDeviceInfo();
            if (SDK_GetDevicesInfo(Addr, ref DeviceInfo))
            {
                i = SDK_GetGroupPLUA(DeviceInfo.Addr, InFileName, OutFileName);
                if (i != SDK_Err_Success) MessageBox.Show("error code:" + i);
            }
        }

        /// <summary>
        /// Saves the chosen language code under Config/LangCode, then re-applies the captions at
        /// once. It does nothing when loadConfig found no config file.
        /// </summary>
        private void btnSetLanguage_Click(object sender, EventArgs e)
        {
            if (!File.Exists(ini_ConfigFilePath))
                return;

            IniFile iniFile = new IniFile(ini_ConfigFilePath);
            iniFile.WriteValue("Config", "LangCode", comboBox1.Text);

            loadLanguage(comboBox1.Text);

        }

        /// <summary>
        /// Sets captions from &lt;current dir&gt;/Language/&lt;LangCode&gt;.ini and falls back to
        /// English.ini when that file is missing. If neither exists, the current captions are left
        /// as they are.
        /// </summary>
        private void loadLanguage(String LangCode)
        {
            String LanguageFilePath = this.getCurrentFileDir() + "//Language//" + LangCode + ".ini";
            if (!File.Exists(LanguageFilePath))
            {
                LanguageFilePath = this.getCurrentFileDir() + "//Language//English.ini";
                if (!File.Exists(LanguageFilePath))
                {
                    return;
                }
            }

            IniFile iniFile = new IniFile(LanguageFilePath);
            List<string> langStrings = iniFile.ReadAllValuesInSection("ControllerStrings");
            // Captions are assigned by position, so the ControllerStrings section needs at least
            // 37 values in exactly the order below. With fewer values nothing changes, and extra
            // values are ignored.
            if (langStrings.Count < 37)
            {
                return;
            }

            BtInitiallize.Text = langStrings[0];
            btnSDK_Finalize.Text = langStrings[1];

            btnUpOnePLU.Text = langStrings[2];
            btnUpGroupPLu.Text = langStrings[3];
            btPluUp.Text = langStrings[4];
            BtPlu.Text = langStrings[5];
            btnDelPLU.Text = langStrings[6];

            btnUpNote1.Text = langStrings[7];
            btnUpNote2.Text = langStrings[8];
            btnUpNote3.Text = langStrings[9];
            btnUpNote4.Text = langStrings[10];
            BtNote1.Text = langStrings[11];
            BtNote2.Text = langStrings[12];
            BtNote3.Text = langStrings[13];
            BtNote4.Text = langStrings[14];
            btnDelNote1.Text = langStrings[15];
            btnDelNote2.Text = langStrings[16];
            btnDelNote3.Text = langStrings[17];
            btnDelNote4.Text = langStrings[18];

            btnUpSystemOptions.Text = langStrings[19];
            BtSystemOptions.Text = langStrings[20];
            btnUpLabelFile.Text = langStrings[21];
            BtLabelFile.Text = langStrings[22];
            BtLabelBackGround.Text = langStrings[23];
            BtLabel.Text = langStrings[24];
            btnUpCustomBarcode.Text = langStrings[25];
            BtCustomBarcode.Text = langStrings[26];
            btnUpHotkey.Text = langStrings[27];
            BtHotKey.Text = langStrings[28];
            btnUpDepartment.Text = langStrings[29];
            BtDepartment.Text = langStrings[30];
            BtTime.Text = langStrings[31];
            PtUnit.Text = langStrings[32];
            btnSetLanguage.Text = langStrings[33];

            lbIp.Text = langStrings[34];
            lbLanguage.Text = langStrings[35];
            lbProgress.Text = langStrings[36];
        }

        /// <summary>
        /// Runs from the constructor. It fixes the config path, applies the saved language, and
        /// fills the language list from the SupportLanguages section.
        /// </summary>
        private void loadConfig()
        {
            this.ini_ConfigFilePath = getCurrentFileDir() + "//Config//config.ini";

            //设置语言
            if (!File.Exists(ini_ConfigFilePath))
                return;

            IniFile iniFile = new IniFile(ini_ConfigFilePath);
            string langCode = iniFile.ReadValue("Config", "LangCode");

            // The captions are applied before the combo box is filled, so a saved code that is not
            // in SupportLanguages still takes effect but leaves the box with no selection.
            loadLanguage(langCode);
            //加载语言
            List<string> languages = iniFile.ReadAllValuesInSection("SupportLanguages");
            //添加languages到combobox
            comboBox1.Items.AddRange(languages.ToArray());
            // The match is an exact, case-sensitive string comparison against the saved code; the
            // first equal entry is selected.
            foreach (var item in comboBox1.Items)
            {
                if (item.ToString() == langCode)
                {
                    comboBox1.SelectedItem = item;
                    break;
                }
            }

        }
    }
}
