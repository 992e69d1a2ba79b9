using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

// Starts the Common library: signs in an operator, reads the server date, opens a form of the library.
// Usage: Example.exe <form name> [operator ID]     e.g. Example.exe Frm_ReportManage 1
static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        Type[] forms = typeof(Common.MyComboBox).Assembly.GetTypes()
            .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.Namespace == "Common" && t.GetConstructor(Type.EmptyTypes) != null).ToArray();
        Type form = forms.FirstOrDefault(t => args.Length > 0 && t.Name == args[0]);
        if (form == null)
        {
            Console.WriteLine("Forms: " + string.Join(" ", forms.Select(t => t.Name).OrderBy(n => n)));
            return 1;
        }
        o_Operator op = biz_Operator.Query_oByID(args.Length > 1 ? args[1] : "1");
        if (op == null) { Console.WriteLine("No such operator."); return 1; }
        global_Set.sNowOperatorID = op.操作员ID.ToString();
        global_Set.sNowOperatorName = op.姓名;
        Console.WriteLine("Signed in " + op.姓名 + " on " + global_Set.Database_strDate);
        Application.EnableVisualStyles();
        Application.Run((Form)Activator.CreateInstance(form));
        return 0;
    }
}
