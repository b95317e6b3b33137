// Stand-in for the steel-works vendor framework's controls (namespace EF): plain WinForms controls
// with the EF members the steel-works client sets and calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EF
{
	/// <summary>Kind of value an EFLabelText takes. The forms spell the members many ways; all are kept.</summary>
	public enum ValueType
	{
		Any, any, AnyThing, AllCharType, UnRestrict, General, None, none, Const, Length,
		String, StringType, String类型, EFString, uStr, ISSTRINGS, TEXT, Word,
		Char, CHAR, CharType, CHARTYPE, Character, CharacterType, Charactor, NomalChar,
		Numeric, Number, EFInt, Float, FloatType
	}

	/// <summary>How an EFLabelText lays out its caption and box. The forms spell the members many ways; all are kept.</summary>
	public enum ArrangeMode
	{
		Horizontal, horizontal, LR, Row, Direct, All, None, four,
		Vertical, Column
	}

	public delegate void EFDropDownEventHandler(object sender, EventArgs e);

	/// <summary>Caption and text box in one control; the text is EFEnterText.</summary>
	public class EFLabelText : UserControl
	{
		private Label label = new Label();
		private TextBox text = new TextBox();
		private ArrangeMode arrange = ArrangeMode.Horizontal;
		private ValueType type = ValueType.Any;
		private string leaveExpression = ".*";

		public EFLabelText()
		{
			label.AutoSize = false;
			label.TextAlign = ContentAlignment.MiddleRight;
			Controls.Add(text);
			Controls.Add(label);
			text.Leave += delegate(object s, EventArgs e)
			{
				text.BackColor = Regex.IsMatch(text.Text, leaveExpression ?? ".*") ? SystemColors.Window : Color.MistyRose;
			};
			Arrange();
		}

		public string EFCname { get { return label.Text; } set { label.Text = value; Arrange(); } }
		public string EFEname { get; set; }
		public string EFEnterText { get { return text.Text; } set { text.Text = value; } }
		public string EFLeaveExpression { get { return leaveExpression; } set { leaveExpression = value; } }
		public int EFLen { get { return text.MaxLength; } set { text.MaxLength = value > 0 ? value : 32767; } }
		public ValueType EFType { get { return type; } set { type = value; } }
		public bool EFUpperCase
		{
			get { return text.CharacterCasing == CharacterCasing.Upper; }
			set { text.CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal; }
		}
		public TextBox EFTextRef { get { return text; } }
		public ArrangeMode EFArrange { get { return arrange; } set { arrange = value; Arrange(); } }

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Arrange();
		}

		/// <summary>Caption above the box for Vertical/Column, else caption left of the box.</summary>
		private void Arrange()
		{
			if (arrange == ArrangeMode.Vertical || arrange == ArrangeMode.Column)
			{
				label.SetBounds(0, 0, Width, Height / 2);
				label.TextAlign = ContentAlignment.MiddleLeft;
				text.SetBounds(0, Height / 2, Width, Height / 2);
			}
			else
			{
				int w = string.IsNullOrEmpty(label.Text) ? 0 : Math.Min(Width / 2, TextRenderer.MeasureText(label.Text, Font).Width + 4);
				label.SetBounds(0, 0, w, Height);
				label.TextAlign = ContentAlignment.MiddleRight;
				text.SetBounds(w, 0, Math.Max(0, Width - w), Height);
			}
		}
	}

	public class EFLabel : Label
	{
	}

	public class EFTextBox : TextBox
	{
	}

	/// <summary>Combo box whose drop-down, when EFDropDown is set, raises EFDropDownEvent for the form to fill it.</summary>
	public class EFComboBox : ComboBox
	{
		public EFComboBox(IContainer container)
		{
			if (container != null) container.Add(this);
		}

		public string EFCname { get; set; }
		public bool EFDropDown { get; set; }
		public event EFDropDownEventHandler EFDropDownEvent;

		protected override void OnDropDown(EventArgs e)
		{
			base.OnDropDown(e);
			if (EFDropDown && EFDropDownEvent != null)
				EFDropDownEvent(this, e);
		}
	}

	/// <summary>Frame for a group of controls (a panel, so DockPadding is there), with its caption drawn at the top.</summary>
	public class EFGroupBox : Panel
	{
		public EFGroupBox(IContainer container)
		{
			if (container != null) container.Add(this);
			BorderStyle = BorderStyle.FixedSingle;
		}

		[Browsable(true)]
		public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!string.IsNullOrEmpty(Text))
				TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), ForeColor);
		}
	}

	public class EFDateTimePicker : DateTimePicker
	{
	}

	public class EFCheckBox : CheckBox
	{
	}

	public class EFRadioButton : RadioButton
	{
		public EFRadioButton(IContainer container)
		{
			if (container != null) container.Add(this);
		}
	}

	public class EFButton : Button
	{
		public PictureBoxSizeMode SizeMode { get; set; }
		public bool EnabledEx { get; set; }
		public int FnNo { get; set; }
		public string Hint { get; set; }
	}

	public class EFRichTextBox : RichTextBox
	{
	}

	public class EFTabControl : TabControl
	{
		public EFTabControl(IContainer container)
		{
			if (container != null) container.Add(this);
		}
	}

	public class EFFunction
	{
		/// <summary>Screen rectangle of a control, where a drop-down list opens.</summary>
		public static Rectangle EFGetRectangle(Control control)
		{
			return control.Parent == null ? control.Bounds : control.Parent.RectangleToScreen(control.Bounds);
		}

		/// <summary>Screen rectangle of a grid cell.</summary>
		public static Rectangle EFGetRectangle(EFGrid grid, int row, int col)
		{
			return grid.RectangleToScreen(grid.GetCellRect(row, col));
		}
	}
}

namespace NEF
{
	/// <summary>Numeric box whose value the forms read and write as text (UserValue).</summary>
	public class NEFNumericUpDown : NumericUpDown
	{
		public NEFNumericUpDown(IContainer container)
		{
			if (container != null) container.Add(this);
		}

		public string UserValue
		{
			get { return Value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				decimal d;
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d))
					Value = Math.Max(Minimum, Math.Min(Maximum, d));
			}
		}
	}
}
