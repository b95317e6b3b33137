// Stand-in for the steel-works vendor framework's screen base (namespace EF): EFForm with its
// function-key button bar (F2..FC, each with PRE_ / DO / CANCEL_ events), status line (EFMsgInfo),
// the user, and the opening of other screens by their code ("SMDF12" -> SM.FormSMDF12, found by
// reflection in the loaded assemblies or in SteelWorks.dll), passing EF_Args.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace EF
{
	/// <summary>Arguments of the function-key events, and the values screens hand each other (statics).</summary>
	public class EF_Args : EventArgs
	{
		/// <summary>Set by a DO handler to keep the bar in the key's edit state (the action failed).</summary>
		public bool buttonStatusHold;

		public static string common_parameter_1 = "";
		public static string common_parameter_2 = "";
		public static string common_parameter_3 = "";
		public static string common_parameter_4 = "";
		public static string common_parameter_5 = "";
		public static string common_parameter_6 = "";
		public static string common_parameter_7 = "";
		public static string common_parameter_8 = "";
		public static string common_parameter_9 = "";
		public static string common_parameter_10 = "";
		public static object common_object_1;
	}

	/// <summary>
	/// The function-key bar. A key with a PRE_ handler works in two steps: the first press runs PRE_
	/// and leaves the other keys locked; the second press runs DO (the bar stays locked when DO sets
	/// buttonStatusHold); 取消 (Esc) runs CANCEL_. A key with only DO runs it at once.
	/// </summary>
	public class EFButtonBar : Panel
	{
		public delegate void EFDoFnEventHandler(object sender, EF_Args e);

		public static readonly string[] Keys = { "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "FA", "FB", "FC" };

		private EFForm form;
		private Dictionary<string, EFDoFnEventHandler> handlers = new Dictionary<string, EFDoFnEventHandler>();
		private Dictionary<string, Button> buttons = new Dictionary<string, Button>();
		private Button cancel;
		private string editKey;

		internal EFButtonBar(EFForm form)
		{
			this.form = form;
			Dock = DockStyle.Top;
			Height = 30;
			int x = 4;
			foreach (string key in Keys)
			{
				Button b = new Button();
				b.Name = key;
				b.Text = key;
				b.Enabled = false;
				b.SetBounds(x, 3, 56, 24);
				string k = key;
				b.Click += delegate { Press(k); };
				buttons[key] = b;
				Controls.Add(b);
				x += 60;
			}
			cancel = new Button();
			cancel.Name = "Cancel";
			cancel.Text = "取消";
			cancel.Enabled = false;
			cancel.SetBounds(x + 8, 3, 56, 24);
			cancel.Click += delegate { Cancel(); };
			Controls.Add(cancel);
		}

		/// <summary>The key whose PRE_ step ran and whose DO or CANCEL_ is awaited; null when none.</summary>
		internal string EditKey { get { return editKey; } }

		internal void Add(string name, EFDoFnEventHandler h)
		{
			EFDoFnEventHandler old;
			handlers.TryGetValue(name, out old);
			handlers[name] = (EFDoFnEventHandler)Delegate.Combine(old, h);
			Refresh(null);
		}

		internal void Remove(string name, EFDoFnEventHandler h)
		{
			EFDoFnEventHandler old;
			if (handlers.TryGetValue(name, out old))
				handlers[name] = (EFDoFnEventHandler)Delegate.Remove(old, h);
			Refresh(null);
		}

		private bool Has(string name)
		{
			EFDoFnEventHandler h;
			return handlers.TryGetValue(name, out h) && h != null;
		}

		/// <summary>Runs a key's handlers; an error they raise (a printer missing ...) is shown in the status line.</summary>
		private void Raise(string name)
		{
			EFDoFnEventHandler h;
			if (!handlers.TryGetValue(name, out h) || h == null) return;
			try
			{
				h(form, form.ef_args);
			}
			catch (Exception e)
			{
				form.Cursor = Cursors.Default;
				form.EFMsgInfo = " " + name.Substring(name.LastIndexOf('_') + 1) + " 执行失败: " + e.Message;
			}
		}

		/// <summary>Presses a function key ("F2" .. "FC"), as its button or the keyboard does.</summary>
		public void Press(string key)
		{
			if (editKey != null && editKey != key) return;
			if (editKey == null && !Has("EF_DO_" + key) && !Has("EF_PRE_DO_" + key)) return;
			form.ef_args.buttonStatusHold = false;
			if (editKey == null && Has("EF_PRE_DO_" + key))
			{
				Raise("EF_PRE_DO_" + key);
				Refresh(key);
				return;
			}
			Raise("EF_DO_" + key);
			Refresh(form.ef_args.buttonStatusHold ? key : null);
		}

		/// <summary>Leaves the edit state of the pressed key, running its CANCEL_ handler.</summary>
		public void Cancel()
		{
			if (editKey == null) return;
			string key = editKey;
			Refresh(null);
			Raise("EF_CANCEL_DO_" + key);
		}

		private void Refresh(string edit)
		{
			editKey = edit;
			foreach (string key in Keys)
				buttons[key].Enabled = edit == null ? Has("EF_DO_" + key) || Has("EF_PRE_DO_" + key) : key == edit;
			cancel.Enabled = edit != null;
		}
	}

	/// <summary>Base of every screen.</summary>
	public class EFForm : Form
	{
		public delegate void EFFormEvent(object sender, EF_Args i_args);

		/// <summary>User the screens work for (the shell sets it from its command line).</summary>
		public static string LogonUserId = Environment.UserName;

		private EFButtonBar bar;
		private Label status;
		public EF_Args ef_args = new EF_Args();
		public event EFFormEvent EF_START_FORM_BY_EF;

		public EFForm()
		{
			KeyPreview = true;
			status = new Label();
			status.Dock = DockStyle.Bottom;
			status.Height = 22;
			status.BorderStyle = BorderStyle.Fixed3D;
			status.TextAlign = ContentAlignment.MiddleLeft;
			bar = new EFButtonBar(this);
			Controls.Add(status);
			Controls.Add(bar);
		}

		public string EFMsgInfo { get { return status.Text; } set { status.Text = value; } }
		public string EFUserId { get { return LogonUserId; } }

		public void EFMsgBox(string text)
		{
			MessageBox.Show(this, text, Text);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode >= System.Windows.Forms.Keys.F2 && e.KeyCode <= System.Windows.Forms.Keys.F12)
			{
				bar.Press(EFButtonBar.Keys[e.KeyCode - System.Windows.Forms.Keys.F2]);
				e.Handled = true;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Escape && bar.EditKey != null)
			{
				bar.Cancel();
				e.Handled = true;
			}
		}

		#region events
		public event EFButtonBar.EFDoFnEventHandler EF_DO_F2 { add { bar.Add("EF_DO_F2", value); } remove { bar.Remove("EF_DO_F2", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_F3 { add { bar.Add("EF_DO_F3", value); } remove { bar.Remove("EF_DO_F3", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_F4 { add { bar.Add("EF_DO_F4", value); } remove { bar.Remove("EF_DO_F4", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_F5 { add { bar.Add("EF_DO_F5", value); } remove { bar.Remove("EF_DO_F5", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_F6 { add { bar.Add("EF_DO_F6", value); } remove { bar.Remove("EF_DO_F6", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_F7 { add { bar.Add("EF_DO_F7", value); } remove { bar.Remove("EF_DO_F7", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_F8 { add { bar.Add("EF_DO_F8", value); } remove { bar.Remove("EF_DO_F8", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_F9 { add { bar.Add("EF_DO_F9", value); } remove { bar.Remove("EF_DO_F9", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_FA { add { bar.Add("EF_DO_FA", value); } remove { bar.Remove("EF_DO_FA", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_FB { add { bar.Add("EF_DO_FB", value); } remove { bar.Remove("EF_DO_FB", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_DO_FC { add { bar.Add("EF_DO_FC", value); } remove { bar.Remove("EF_DO_FC", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_PRE_DO_F2 { add { bar.Add("EF_PRE_DO_F2", value); } remove { bar.Remove("EF_PRE_DO_F2", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_PRE_DO_F3 { add { bar.Add("EF_PRE_DO_F3", value); } remove { bar.Remove("EF_PRE_DO_F3", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_PRE_DO_F4 { add { bar.Add("EF_PRE_DO_F4", value); } remove { bar.Remove("EF_PRE_DO_F4", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_PRE_DO_F5 { add { bar.Add("EF_PRE_DO_F5", value); } remove { bar.Remove("EF_PRE_DO_F5", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_PRE_DO_F6 { add { bar.Add("EF_PRE_DO_F6", value); } remove { bar.Remove("EF_PRE_DO_F6", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_PRE_DO_F9 { add { bar.Add("EF_PRE_DO_F9", value); } remove { bar.Remove("EF_PRE_DO_F9", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_PRE_DO_FA { add { bar.Add("EF_PRE_DO_FA", value); } remove { bar.Remove("EF_PRE_DO_FA", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_CANCEL_DO_F3 { add { bar.Add("EF_CANCEL_DO_F3", value); } remove { bar.Remove("EF_CANCEL_DO_F3", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_CANCEL_DO_F4 { add { bar.Add("EF_CANCEL_DO_F4", value); } remove { bar.Remove("EF_CANCEL_DO_F4", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_CANCEL_DO_F5 { add { bar.Add("EF_CANCEL_DO_F5", value); } remove { bar.Remove("EF_CANCEL_DO_F5", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_CANCEL_DO_F6 { add { bar.Add("EF_CANCEL_DO_F6", value); } remove { bar.Remove("EF_CANCEL_DO_F6", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_CANCEL_DO_F8 { add { bar.Add("EF_CANCEL_DO_F8", value); } remove { bar.Remove("EF_CANCEL_DO_F8", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_CANCEL_DO_F9 { add { bar.Add("EF_CANCEL_DO_F9", value); } remove { bar.Remove("EF_CANCEL_DO_F9", value); } }
		public event EFButtonBar.EFDoFnEventHandler EF_CANCEL_DO_FA { add { bar.Add("EF_CANCEL_DO_FA", value); } remove { bar.Remove("EF_CANCEL_DO_FA", value); } }
		#endregion

		#region opening screens by code
		/// <summary>Screen class for a code: "SMDF12" -> SM.FormSMDF12; null when there is none.</summary>
		public static Type GetFormType(string code)
		{
			string name = "SM.Form" + code.Trim();
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(name, false, true);
				if (t != null && typeof(EFForm).IsAssignableFrom(t)) return t;
			}
			Assembly screens;
			try
			{
				screens = Assembly.Load("SteelWorks");
			}
			catch (FileNotFoundException)
			{
				return null;
			}
			Type found = screens.GetType(name, false, true);
			return found != null && typeof(EFForm).IsAssignableFrom(found) ? found : null;
		}

		/// <summary>A new screen for a code; null when there is none.</summary>
		public static EFForm CreateForm(string code)
		{
			Type t = GetFormType(code);
			return t == null ? null : (EFForm)Activator.CreateInstance(t);
		}

		/// <summary>Creates the screen that raises EF_START_FORM_BY_EF after its Load; says so in the status line when there is none.</summary>
		private EFForm Open(string code)
		{
			EFForm f = CreateForm(code);
			if (f == null)
			{
				EFMsgInfo = " 画面 " + code + " 不存在";
				return null;
			}
			f.Load += delegate
			{
				if (f.EF_START_FORM_BY_EF != null) f.EF_START_FORM_BY_EF(f, f.ef_args);
			};
			return f;
		}

		/// <summary>Opens another screen beside this one.</summary>
		public void EFCallForm(string code)
		{
			EFForm f = Open(code);
			if (f == null) return;
			f.MdiParent = MdiParent;
			f.Show();
		}

		/// <summary>Opens another screen as a dialog and returns when it is closed.</summary>
		public void EFShowDialogForm(string code)
		{
			EFForm f = Open(code);
			if (f == null) return;
			using (f) f.ShowDialog(this);
		}

		/// <summary>Changes to another screen: opens it and closes this one.</summary>
		public void EFXctlForm(string code)
		{
			EFXctlForm(code, new object[0]);
		}

		public void EFXctlForm(string code, object[] args)
		{
			EFForm f = Open(code);
			if (f == null) return;
			f.MdiParent = MdiParent;
			f.Show();
			Close();
		}
		#endregion
	}
}
