/*
 * Runs a picture-capture dialog on top of the native FLSDK.dll imports, always with capture id 1.
 * When the form is first shown it starts the library, shows live video inside button3 and passes
 * the form's own handle as the second window handle. It then sets the capture size from
 * configuration and closes unless the video status is 2. The checkbox turns the library's auto-cut
 * on and off. OK saves a picture to a timestamped .jpg path, and FormClosed stops the video and
 * releases the library.
 */
using System;
using System.Windows.Forms;
using Analyse.Frame.Common;
using Frame;
using System.Runtime.InteropServices;
namespace Common
{
    public partial class FrmD_图像采集 : FrmBaseDialog
    {

        /// <summary>
        /// The constructor resets this to empty; btn_Ok_Click sets it to the path it passes to
        /// GetPicture.
        /// </summary>
        public string _ImagePath = "";//图片保存到服务器路径


      #region 导入flsdk.dll中属性

      /// <summary>
      /// Each import takes a capture id first; this form only ever passes 1.
      /// </summary>
      [DllImport("FLSDK.dll")]
      public static  extern int InitDll(int nCapId);
      [DllImport("FLSDK.dll")]
      public static  extern int UnInitDll(int nCapId);
      [DllImport("FLSDK.dll")]
      public static  extern int GetLibInfo(char[] sInfo);
      [DllImport("FLSDK.dll")]
      public static  extern int GetLastErrInfo(char[] sErrInfo);
      [DllImport("FLSDK.dll")]
      public static  extern int ShowErrorBox(int nShow);
      [DllImport("FLSDK.dll")]
      public static  extern int GetPicture(int nCapId, char[] sPath,int m_Percen);
      [DllImport("FLSDK.dll")]
      public static  extern int BeginVideo(int nCapId, IntPtr pHwnd, IntPtr pMsgHwnd);
      [DllImport("FLSDK.dll")]
      public static  extern int PauseVideo(int nCapId);
      [DllImport("FLSDK.dll")]
      public static  extern int StopVideo(int nCapId);
      [DllImport("FLSDK.dll")]
      public static  extern int GetVideoStatus(int nCapId);
      [DllImport("FLSDK.dll")]
      public static  extern int SetVideo2(int nCapId);
      [DllImport("FLSDK.dll")]
      public static  extern int SetVideo1(int nCapId);
      [DllImport("FLSDK.dll")]
      public static  extern int SetTurn(int nCapId,int Turn);
      [DllImport("FLSDK.dll")]
      public static  extern int SetPosi(int nCapId, int left, int top, int width, int hight);
      [DllImport("FLSDK.dll")]
      public static  extern int SetPrest(int nCapId, int left, int top, int right, int bottom);
      [DllImport("FLSDK.dll")]
      public static  extern int SetVFormat(int nCapId, int nw, int nh);
      [DllImport("FLSDK.dll")]
      public static  extern int SetImageRote(int nCapId, int nRote);
      [DllImport("FLSDK.dll")]
      public static  extern int GetPictureMem(int nCapId, Byte[] sData,ref int nDataLen);

      /// <summary>
      /// Unlike most imports this returns nothing; the form passes 1 to switch cutting on and 0 to
      /// switch it off.
      /// </summary>
      [DllImport("FLSDK.dll")]
      public static  extern void SetAutoCut(int nCapId,int bAutoCut);
      [DllImport("FLSDK.dll")]
      public static  extern int GetAutoCut(int nCapId);
      #endregion

      //10. 图片采集窗口--初始化
      public FrmD_图像采集()
        {
          InitializeComponent();

          _ImagePath = "";
        }

      //20. 图片采集窗口--加载窗体
        private void FrmD_图像采集_Load(object sender, EventArgs e)
        {
          
        }

        // 显示后调用摄像头
      private void FrmD_图像采集_Shown(object sender, EventArgs e)
      {
        try
        {
          //有序号的资源注册，表示可以同时开启多个摄像接口
          //SDK21 -- 加载摄像头
          int nCapId = 1;
          // The same id 1 is used by every later call here and by the close handler, so they all
          // address this one device.
          int nR = InitDll(nCapId);//可以直接返回前台，可以继续处理不涉及摄像头相关的操作
          if (nR < 1)// 失败了，当前计算机不具有摄像头
          {
              MessageBox.Show(CommandName.ImageInitHint1);
              // Closing from here still raises FormClosed, so StopVideo(1) and UnInitDll(1) run
              // even when init failed.
              Close();
              return;
          }

          //如果设置了从内存方式采集图像，可以不用开启视频显示，此时界面可以取消也会影响采集图像
          //SDK14 设置显示界面窗口
          BeginVideo(nCapId, button3.Handle, Handle); ////使用自定义窗口视频界面的关联方式

          //以下根据设置进行定制（如果不设置则使用默认值）
          //nCapId进行编号
          //如果只使用1个摄像接口，则可以不设置为正在显示的窗口区域
          //如果要同时开启多个摄像接口，则需要设置为正在显示的窗口区域的对外的HANDLE值

          //SDK2 编号1的摄像头---设置采集的图像大小
          int nw = int.Parse(CommandName.ImageWidth);
          // int.Parse throws on non-numeric settings; the catch below then shows the message and
          // closes the form.
          int nh = int.Parse(CommandName.ImageHeight);
          SetVFormat(nCapId, nw, nh);



          //以下功能和显示有关，如果不需要显示则可以不用理会
          //SDK23 返回状态是否合理，不合理则提示错误信息，尤其关注摄像驱动是否正常
          String sInfo = "";
          // Only the statuses -1, 0, 1 and 2 get a hint text; any other value leaves sInfo empty
          // and fails the check below.
          switch (GetVideoStatus(nCapId))
          {
            case -1:
              sInfo = CommandName.ImageHint1;
              break;
            case 0:
              sInfo = CommandName.ImageHint2;
              break;
            case 1:
              sInfo = CommandName.ImageHint3;
              break;
            case 2:
              sInfo = CommandName.ImageHint4;
              break;

          }
          // Success is tested by comparing text, so only status 2, whose hint is ImageHint4, keeps
          // the form open.
          if (sInfo != CommandName.ImageHint4)//显示了却还没有捕获到图片的状态，有时候会出现
          {
            MessageBox.Show(CommandName.ImageHint5 + sInfo);
            Close();
            return;
          }
          // Enabled only after the status check passes, which matches the checkbox being checked
          // by default in the designer.
          SetAutoCut(nCapId, 1);
        }
        catch (Exception ex)
        {
          MessageBox.Show(CommandName.ImageHint6 + ex.Message);
          Close();
        }

      }

      //21. 图片采集窗口--关闭窗口
      private void FrmD_图像采集_FormClosed(object sender, FormClosedEventArgs e)
      {
        try
        {
          // Uses the fixed id 1 from the Shown handler; stop comes before uninit.
          StopVideo(1);
          UnInitDll(1);//退出程序时，释放摄像资料
        }
        catch (Exception ex)
        {
          MessageBox.Show("关闭窗口 错误：" + ex.Message);
        }



      }
      //10. 图片采集窗口--图像自动裁边
      private void cbAutoCut_CheckedChanged(object sender, EventArgs e)
      {
          // Checked maps to 1 and unchecked to 0, so the library follows the box on each toggle.
          if (cbAutoCut.Checked)
          {
            SetAutoCut(1, 1);
          }
          else
          {
            SetAutoCut(1, 0);
          }
      }

      //11. 图片采集窗口--确定
      private void btn_Ok_Click(object sender, EventArgs e)
      {
          //获得图片文件名
          //文件夹+时间+.jpg
          _ImagePath = global_Set.AppStartPath + FolderName.ServerFolder + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg";

          //根据指定路径保存摄像头捕获到的图像
          try
          {
              // A non-numeric percent setting throws here and reaches the same catch as a failed
              // capture.
              String sF = CommandName.ImagePrecent;
              int nPercen = int.Parse(sF);

              // The path goes to the library as a C string, ending in a null character. A
              // result below 1 means no picture was saved.
              if (GetPicture(1, (_ImagePath + "\0").ToCharArray(), nPercen) < 1)
                  throw new Exception("");

          } catch (Exception ex)
          {
              // For the failed-capture exception the message is empty, so only the prefix text is
              // shown.
              MessageBox.Show("获得图片过程 未能采集到图片" + ex.Message);
              // Setting DialogResult to None keeps the modal dialog open after the failure, so the
              // user can try again.
              this.DialogResult = DialogResult.None;
          }
      }
  }
}
