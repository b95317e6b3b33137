// Stand-in for the steel-works vendor framework's shell: "EFShell.exe SMDF11 [user]" opens the
// screen SM.FormSMDF11 from SteelWorks.dll, as the real shell's code entry does, and runs until
// the last screen is closed.
using System;
using System.Windows.Forms;

namespace EF
{
	public static class Shell
	{
		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: EFShell.exe <screen code, e.g. SMDF11> [user id]");
				return 2;
			}
			if (args.Length > 1) EFForm.LogonUserId = args[1];
			Application.EnableVisualStyles();
			EFForm form = EFForm.CreateForm(args[0]);
			if (form == null)
			{
				Console.Error.WriteLine("画面 " + args[0] + " 不存在");
				return 1;
			}
			form.Show();
			Application.Idle += delegate
			{
				if (Application.OpenForms.Count == 0) Application.ExitThread();
			};
			Application.Run();
			return 0;
		}
	}
}
