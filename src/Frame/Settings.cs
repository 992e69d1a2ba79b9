namespace Frame
{
    public static class ObjUI
    {
        /// <summary>界面字体</summary>
        public static string strSerifAndPad = "宋体";
    }

    public static class safeSetting
    {
        /// <summary>授权号校验的附加值</summary>
        public static int xor_add = 0;
    }

    /// <summary>门店类型（以名称存入数据库）</summary>
    public enum Type_Shop { 请选择, 零售, 批发, 只零售, 批发总店, 批发门店, 药品总店 }

    public enum Type_运行模式 { 药品, 医疗器械 }

    /// <summary>小类资料所在的表（名称即表名）</summary>
    public enum global_SubTable_Name { lib, HuoWei, Shop, Dept, Employee, Finance_ZiChan, Operator, 小票类别 }
}

namespace Analyse.Frame.Common
{
    /// <summary>图像采集设备的设置和提示文字</summary>
    public static class CommandName
    {
        public static string ImageWidth = "640";
        public static string ImageHeight = "480";
        /// <summary>保存图片的质量（百分比）</summary>
        public static string ImagePrecent = "80";
        public static string ImageInitHint1 = "没有找到图像采集设备！";
        public static string ImageHint1 = "图像采集设备未连接";
        public static string ImageHint2 = "视频未打开";
        public static string ImageHint3 = "视频已打开，尚无图像";
        public static string ImageHint4 = "视频正常";
        public static string ImageHint5 = "图像采集设备状态不对：";
        public static string ImageHint6 = "图像采集出错：";
    }

    public static class FolderName
    {
        /// <summary>采集的图片存放的文件夹（接在 global_Set.AppStartPath 之后）</summary>
        public static string ServerFolder = "\\";
    }
}
