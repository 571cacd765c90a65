/*
 * Draws a captioned container: the text sits at the top left and a frame runs around the control,
 * with its top edge at the caption's vertical middle and broken where the text is. All drawing
 * happens in OnPaint, which clears the background itself, so OnPaintBackground is left empty.
 * Setting BorderStyle or resizing invalidates the control so the frame is redrawn for the new
 * style or size. The hWnd property asks the native GetCapture function anew on every read.
 */
using System;

namespace Advantech.Windows.Forms
{
	/// <summary>
	/// Group Box box class.
	/// </summary>
	public class GroupBox : System.Windows.Forms.ContainerControl
	{
		
		/// <summary>
		/// Created in InitializeComponent and released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Win32 interface
		/// <summary>
		/// If the mouse is captured,the GetCapture function returns a handle of the window that captured the mouse.
		/// </summary>
		/// <returns>
		/// A handle value if succeed, null value if fail,
		/// you can call GetLastError to get extended error information.
		/// </returns>
		[System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "GetCapture", SetLastError = true)]
		static extern IntPtr GetCapture();
		#endregion
		/// <summary>
		/// DrawGroupBox reads this on every paint to pick which set of lines to draw.
		/// </summary>
		private BorderStyle					borderStyle = BorderStyle.Fixed3D;		// 邊線類型
		private IntPtr						m_hWnd = System.IntPtr.Zero;
		private string						m_name = "";
		/// <summary>
		/// 取得mouse的控制代碼：可為null,若失敗return也為null
		/// </summary>
		public IntPtr					hWnd
		{
			get 
			{ 
				// The cached field is overwritten on each read, so it only holds the last result;
				// it is IntPtr.Zero when no window has the mouse captured.
				m_hWnd = GetCapture();
				return m_hWnd;
			}
		}
		
		/// <summary>
		/// The value is only stored in m_name; nothing else in this class reads it.
		/// </summary>
		public string					Name
		{
			get 
			{ 
				return m_name; 
			}
			set 
			{ 
				m_name = value; 
			}
		}

		
		/// <summary>
		/// 取得或設定控制項的外觀
		/// </summary>
		public BorderStyle		BorderStyle
		{ 
            get
            {
                return this.borderStyle;
            }
            set
            {
                this.borderStyle = value;
				// The old frame stays on screen until the next paint, so Invalidate is needed
				// here.
				this.Invalidate();
            }                                    
		}
		/// <summary>
		/// 初始化物件
		/// </summary>
		public GroupBox()
		{
			InitializeComponent();
			// The container constructor does not set this 100x100 default size.
			SuspendLayout();
			Size=new System.Drawing.Size(100, 100);
			ResumeLayout(false);
		}
		
		/// <summary>
		/// 初始化物件
		/// </summary>
		/// <param name="container">在Container中加入此元件</param>
		public GroupBox(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		
		/// <summary>
		/// 畫畫函數
		/// </summary>
		/// <param name="e"></param>
		private void DrawGroupBox(System.Windows.Forms.PaintEventArgs e)
		{
			// iLeftSpace is how long the top border runs before the caption, and iTextSpace is the
			// gap on each side of the text.
			int iLeftSpace = 4;
			int iTextSpace = 4;
			System.Drawing.Pen borderPen = new System.Drawing.Pen(System.Drawing.SystemColors.WindowFrame);
			System.Drawing.Pen darkerPen = new System.Drawing.Pen(System.Drawing.SystemColors.ControlDark);
			System.Drawing.Pen brighterPen = new System.Drawing.Pen(System.Drawing.SystemColors.ControlLight);
			
			// 塗底
			e.Graphics.Clear(this.BackColor); 

			// 放字
			System.Drawing.SizeF strSize = e.Graphics.MeasureString(this.Text,Font); // 用來記錄string大小的值 
			using(System.Drawing.SolidBrush brush=new System.Drawing.SolidBrush(ForeColor))
			{
				if(Enabled)
				{
					brush.Color=ForeColor;
				}
				else
				{
					brush.Color=System.Drawing.SystemColors.InactiveBorder;
				}
				// The caption starts at x = 8 (4 + 4) on the top row.
				e.Graphics.DrawString(this.Text,Font,brush,iLeftSpace+iTextSpace,0);

			}
			try
			{
				// Example: text measuring 60 by 13 gives half height 6 (Convert.ToInt32 rounds 6.5
				// to even) and a right edge of 4 + 8 + 60 = 72, so the top line skips x = 4 to 72.
				int iTextRegionHalfHeight	= System.Convert.ToInt32(strSize.Height/2);
				int iTextRegionRight		= iLeftSpace+iTextSpace*2+System.Convert.ToInt32(strSize.Width);
				switch (borderStyle) 
				{
					#region BorderStyle.FixedSingle
					case Advantech.Windows.Forms.BorderStyle.FixedSingle:
					{	
						e.Graphics.DrawLine(borderPen,0,iTextRegionHalfHeight,iLeftSpace,iTextRegionHalfHeight);
						e.Graphics.DrawLine(borderPen,iTextRegionRight,iTextRegionHalfHeight,this.Width-1,iTextRegionHalfHeight);
						e.Graphics.DrawLine(borderPen,this.Width-1,iTextRegionHalfHeight,this.Width-1,this.Height-1);
						e.Graphics.DrawLine(borderPen,0,this.Height-1,this.Width-1,this.Height-1);
						e.Graphics.DrawLine(borderPen,0,iTextRegionHalfHeight,0,this.Height-1);
						
						break;
					}
					#endregion

					#region BorderStyle.Fixed3D
					case Advantech.Windows.Forms.BorderStyle.Fixed3D:
					{	
						// Each edge is a dark line paired with a light line one pixel away, giving
						// an etched look; values outside the two enum members draw no frame.
						e.Graphics.DrawLine(brighterPen,1,iTextRegionHalfHeight,1,this.Height-1);
						e.Graphics.DrawLine(darkerPen,0,iTextRegionHalfHeight,0,this.Height-2);
						e.Graphics.DrawLine(brighterPen,1,this.Height-1,this.Width,this.Height-1);
						e.Graphics.DrawLine(darkerPen,0,this.Height-2,this.Width-1,this.Height-2);
						e.Graphics.DrawLine(darkerPen,0,iTextRegionHalfHeight-1,iLeftSpace,iTextRegionHalfHeight-1);
						e.Graphics.DrawLine(brighterPen,1,iTextRegionHalfHeight,iLeftSpace,iTextRegionHalfHeight);
						e.Graphics.DrawLine(darkerPen,iTextRegionRight,iTextRegionHalfHeight-1,this.Width-2,iTextRegionHalfHeight-1);
						e.Graphics.DrawLine(brighterPen,iTextRegionRight,iTextRegionHalfHeight,this.Width-1,iTextRegionHalfHeight);
						e.Graphics.DrawLine(brighterPen,this.Width-1,iTextRegionHalfHeight-1,this.Width-1,this.Height-1);
						e.Graphics.DrawLine(darkerPen,this.Width-2,iTextRegionHalfHeight,this.Width-2,this.Height-2);
						break;
					}
					#endregion
				}		
			}
			finally
			{
				// Runs even if a drawing call throws, so the three pens are always released.
				borderPen.Dispose();
				darkerPen.Dispose();
				brighterPen.Dispose();
			}
		}
		#region Overrides
		/// <summary>
		/// DrawGroupBox already clears with BackColor, so painting here too would make the control
		/// flicker.
		/// </summary>
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
		{
			// 已在OnPaint時重畫過完整的圖
			// 此不能有任何動作，否則會使圖因重畫而一閃一閃
		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{			
			// The frame is drawn before base.OnPaint, so Paint handlers draw on top of it.
			DrawGroupBox(e);
			base.OnPaint(e);
		}
		/// <summary>
		/// 調整大小時由系統呼叫
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResize (System.EventArgs e)
		{
			// The frame lines depend on Width and Height, so a resize must trigger a full repaint.
			this.Invalidate();
			base.OnResize(e);
		}

		/// <summary>
		/// 控制項的前景色彩
		/// </summary>
		public override System.Drawing.Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}
		#endregion
		
		/// <summary>
		/// 釋放所有使用的資源。
		/// </summary>
		/// <param name="disposing">為 true 表示應該公佈 Managed 與 Unmanaged 物件，若為 false 則表示只會公佈 Unmanaged 物件。</param>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
	/// <summary>
	/// Selects the drawing branch in DrawGroupBox; Fixed3D is the default.
	/// </summary>
	public enum BorderStyle 
	{
		/// <summary>
		/// Specifies a single-line border.
		/// </summary>
		FixedSingle, 	
		/// <summary>
		/// Specifies a three-dimensional border. 雙線邊框
		/// </summary>
		Fixed3D		
	}
}
