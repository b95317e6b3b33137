using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EQ
{
	/// <summary>
	/// Summary description for Comet.
	/// </summary>
	public class Comet : System.Windows.Forms.UserControl
	{
		
		private float m_fPos;
		private int m_iDirection;
		private Color m_clrCometColor;			//moving color
		private Color m_clrBoardColor;			//border color
		private float m_fScale;	
		private float m_fSpeed;	
		private DateTime m_timeLastPaintTime;
		private TimeSpan m_tsElapse;

		private System.Timers.Timer timer1;
		private System.ComponentModel.Container components = null;

		public Comet()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
			m_fScale = 0.3f;              //moving comet scale
			m_fPos = 0.0f;                //moving start position of comet:0~1.0f
			m_iDirection = 1;             //moving direction:1~right,-1~left
			// Position is a fraction of the width. At 0.04 per 50 ms tick, one pass of the head
			// from 0 to 1.3 takes about 33 ticks, roughly 1.6 s.
			m_fSpeed = 0.04f;              //step distance per time (base on 50ms)
			m_clrCometColor = Color.GreenYellow;		//the color of comet
			m_clrBoardColor = Color.DarkGreen;      //the border color of the control
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.timer1 = new System.Timers.Timer();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.SynchronizingObject = this;
			this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
			// 
			// Comet
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Name = "Comet";
			this.Size = new System.Drawing.Size(150, 24);
			this.Resize += new System.EventHandler(this.Comet_Resize);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Comet_Paint);
			((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();

		}
		#endregion

		/// <summary>
		/// The rectangle's left edge is Width*(pos-scale), so the comet starts off-screen and its
		/// head sits at pos. The gradient's bright end faces the direction of travel.
		/// </summary>
		private void Comet_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//moving rectangle
			RectangleF rectMoving = new RectangleF(Width*(m_fPos-m_fScale),0,
				Width*m_fScale,Height);
			LinearGradientBrush pBrush;
			//comet
			if(m_iDirection>0)
			{
				pBrush = new LinearGradientBrush(rectMoving,this.BackColor,
					m_clrCometColor,LinearGradientMode.Horizontal);
			}
			else
			{
				pBrush = new LinearGradientBrush(rectMoving,m_clrCometColor,
					this.BackColor,LinearGradientMode.Horizontal);
			}
			e.Graphics.FillRectangle(pBrush,rectMoving);

			//board
			e.Graphics.DrawRectangle(new Pen(m_clrBoardColor),new Rectangle(0,0,Width-1,Height-1));
		

			// Draw the time
			if(timer1.Enabled)
				m_tsElapse = DateTime.Now-m_timeLastPaintTime;


			//Draw time value
			StringFormat strFormat = new StringFormat();
			strFormat.Alignment = StringAlignment.Far;
			// A fixed en-US culture keeps the number format independent of the user's locale.
			e.Graphics.DrawString(Convert.ToInt32(m_tsElapse.TotalMilliseconds).ToString(new System.Globalization.CultureInfo("en-US")),new Font("Times New Roman",Height*0.5f,GraphicsUnit.Pixel),
				new SolidBrush(ForeColor),new RectangleF(0,Height*0.2f,Width*0.5f,Height*0.8f),strFormat);

			//Draw time unit
			strFormat.Alignment = StringAlignment.Near;
			e.Graphics.DrawString("毫秒",new Font("Times New Roman",Height*0.5f,GraphicsUnit.Pixel),
				new SolidBrush(ForeColor),new RectangleF(Width*0.5f,Height*0.2f,Width*1.0f,Height*0.8f),strFormat);
			
		}

		/// <summary>
		/// SynchronizingObject is set to this control, so this handler runs on the UI thread and
		/// can touch fields and call Invalidate.
		/// </summary>
		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if(m_iDirection>0)
			{
				m_fPos += m_fSpeed;
				// Reverses only once the tail (pos-scale) passes the right edge, so the comet
				// fully leaves the bar before it turns back.
				if(m_fPos-m_fScale>1.0f)
					m_iDirection = -1;
			}
			else
			{
				m_fPos -= m_fSpeed;
				if(m_fPos<0.0f)
					m_iDirection = 1;
			}
			//have to be fill,so use Invalidate() instead of Refresh();
			Invalidate(new Rectangle(1,1,Width-2,Height-2));
		}

		/// <summary>
		/// Restarts the clock so the elapsed time counts from this call.
		/// </summary>
		public void BeginAnimate()
		{
			m_fPos = 0.0f;                //moving start position of comet:0~1.0f
			m_iDirection = 1;             //moving direction:1~right,-1~left
			m_timeLastPaintTime = DateTime.Now;
			timer1.Start();
		}

		public void EndAnimate()
		{
			m_fPos = 0.0f;                //moving start position of comet:0~1.0f
			m_iDirection = 1;             //moving direction:1~right,-1~left
			timer1.Stop();
			Invalidate(false);
		}

		private void Comet_Resize(object sender, System.EventArgs e)
		{	
			Invalidate();
		}

		#region Properties:Speed,CometScale,CometColor,BoardColor

		public float Speed{
			get{return m_fSpeed;}
			set{m_fSpeed = value;}
		}
		public float CometScale{
			get{return m_fScale;}
			set{m_fScale = value;}
		}
		public Color CometColor{
			get{return m_clrCometColor;}
			set{m_clrCometColor = value;}
		}
		public Color BoardColor{
			get{return m_clrBoardColor;}
			set{m_clrBoardColor = value;}
		}
		#endregion
	}
}
