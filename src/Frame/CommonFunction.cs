/*
 * UI and data helpers. They walk a control tree to make its controls read-only or to set a named
 * property by reflection, and call a parameterless method by name. They also read an integer from
 * the current user's registry, shrink an image, take the right end of a string and drop blank rows
 * from a DataTable. setReadOnly and SetContainerAllProperty both descend only into controls that
 * Is容器 accepts, so composite controls are handled as single controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Frame
{
    public static class CommonFunction
    {
        /// <summary>程序资源中的图片；这里没有这些图片，给一张 16x16 的透明空白图</summary>
        public static Image GetImageResource(string name)
        {
            // The name is ignored, and each call returns a new bitmap.
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// 容器内（逐层）的控件：文本框 ReadOnly = !is可编辑，其余控件 Enabled = is可编辑；除外 中的控件不动。
        /// </summary>
        public static void setReadOnly(Control ctl, bool is可编辑, List<Control> 除外)
        {
            foreach (Control c in ctl.Controls)
            {
                // Labels are never changed, and an excluded control is skipped together with all
                // its children.
                if (除外 != null && 除外.Contains(c) || c is Label) continue;
                // Text boxes stay enabled but become read-only, so their text can still be
                // selected. Containers are entered rather than disabled, and every other control
                // is enabled or disabled.
                if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = !is可编辑;
                else if (CommonX.Is容器(c)) setReadOnly(c, is可编辑, 除外);
                else c.Enabled = is可编辑;
            }
        }
    }

    public static class CommonX
    {
        /// <summary>容器内（逐层）凡有此可写属性或字段的控件，都设为 value</summary>
        public static void SetContainerAllProperty(Control ctl, string name, object value)
        {
            foreach (Control c in ctl.Controls)
            {
                // Each child is set before its contents, but the control passed in is not set
                // itself.
                设值(c, name, value);
                if (Is容器(c)) SetContainerAllProperty(c, name, value);
            }
        }

        private static void 设值(object o, string name, object value)
        {
            // Takes the first public, writable, non-indexed property of that name whose type
            // accepts the value. A null value matches no type, so null is never set.
            foreach (PropertyInfo p in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.Name == name && p.CanWrite && p.PropertyType.IsInstanceOfType(value) && p.GetIndexParameters().Length == 0)
                {
                    p.SetValue(o, value, null);
                    return;
                }
            // Falls back to a public field only when no property matched.
            FieldInfo f = o.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (f != null && f.FieldType.IsInstanceOfType(value)) f.SetValue(o, value);
        }

        // 只进入真正的容器；组合框等控件自带的内部子控件不动
        internal static bool Is容器(Control c)
        {
            // TabPage derives from Panel, so tab pages are entered as well.
            return c is Panel || c is GroupBox || c is ContainerControl || c is TabControl || c is DevComponents.DotNetBar.TabControl;
        }

        /// <summary>调用对象的无参方法（没有此方法时不做什么）</summary>
        public static void RunMethod(object o, string methodName)
        {
            MethodInfo m = o.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                null, Type.EmptyTypes, null);
            // An exception thrown inside the method arrives wrapped in TargetInvocationException.
            if (m != null) m.Invoke(o, null);
        }

        /// <summary>当前用户设置（注册表 HKCU\Software\Common）中的整数，没有时为 0</summary>
        public static int LoadRegInt(string name)
        {
            // A missing key or value gives 0. A stored string is parsed by Convert.ToInt32 and
            // throws if it is not a number.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\Common"))
                return k == null ? 0 : Convert.ToInt32(k.GetValue(name, 0));
        }
    }

    public static class ImageFunction
    {
        /// <summary>按比例缩小到长边不超过 最大边长（小图不放大），返回新图</summary>
        public static Image Get_缩小后的图片(Image im, int 最大边长)
        {
            // Example: 800x600 with a limit of 400 gives r 0.5 and a 400x300 result. 100x50 gives
            // r 1 and a same-size copy.
            double r = Math.Min(1.0, (double)最大边长 / Math.Max(im.Width, im.Height));
            // Each side is kept at least 1 pixel, so 1000x2 limited to 100 becomes 100x1.
            return new Bitmap(im, Math.Max(1, (int)(im.Width * r)), Math.Max(1, (int)(im.Height * r)));
        }
    }

    public static class MyString
    {
        /// <summary>右边 n 个字符</summary>
        public static string RightStr(string s, int n)
        {
            // Example: ("abcdef", 3) gives "def", and a string shorter than n comes back whole.
            return s.Length <= n ? s : s.Substring(s.Length - n);
        }
    }

    public static class My
    {
        /// <summary>删除各列都为空的行</summary>
        public static DataTable DeleteNullRecord(DataTable dt)
        {
            if (dt == null) return null;
            // Walks backwards so that RemoveAt does not shift rows not yet checked.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                bool 空 = true;
                // DBNull and null convert to an empty string, so a row holding only nulls and
                // spaces counts as empty.
                foreach (object v in dt.Rows[i].ItemArray)
                    if (Convert.ToString(v).Trim() != "") { 空 = false; break; }
                if (空) dt.Rows.RemoveAt(i);
            }
            // The same table is changed in place and returned.
            return dt;
        }
    }
}
