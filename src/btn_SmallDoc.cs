namespace Common
{
    /// <summary>
    /// 小票类别（单位、功能分类等）组合框旁的按钮。
    /// </summary>
    public class btn_SmallDoc : DevComponents.DotNetBar.ButtonX
    {
    }
}
