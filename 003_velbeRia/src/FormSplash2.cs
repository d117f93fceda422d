/*
 * Runs a topmost splash window with a fixed three-line message on its own background STA thread,
 * which has its own message loop. ShowSplashScreen starts that thread and blocks on a shared
 * ManualResetEvent until ShowForm has built the form and created its window handle. CloseSplash
 * later marshals Close onto the splash thread through Invoke. The form reference, thread, event
 * and message lines are static, so every instance shares one splash.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;


namespace velbeRia
{
	/// <summary>
	/// Summary description for FormSplash2.
	/// </summary>
	public class FormSplash2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private static FormSplash2 my_Splash = null;
		private static Thread my_Thread = null;
		private static ManualResetEvent my_Ready = new ManualResetEvent(false);
		private static string [] m_SplashLines;

		private System.Windows.Forms.TextBox textBox1;

		public FormSplash2()
		{
			m_SplashLines = new string[] {
											 "Searching for installed embossers"," ","Please wait!"
										 };
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void ShowSplashScreen()
		{
			// Returning early while a splash is set keeps a second splash thread from starting.
			if (my_Splash != null)
				return;
 
			my_Thread = new Thread(new ThreadStart (FormSplash2.ShowForm)); 
			my_Thread.IsBackground = true; 
			my_Thread.SetApartmentState(ApartmentState.STA);
			my_Ready.Reset();
			my_Thread.Start();
			// Wait until the splash exists and has a window handle.
			my_Ready.WaitOne();
		}
		private static void ShowForm() 
		{
			my_Splash = new FormSplash2();
			my_Splash.textBox1.Lines=m_SplashLines;
			// Reading Handle forces the window to be created before the event is set, so
			// CloseSplash's Invoke has a handle to marshal to.
			IntPtr handle = my_Splash.Handle;
			my_Ready.Set();
			Application.Run(my_Splash); 
		} 

		public static void CloseForm()
		{
			my_Splash.Close();
		}
	
		protected override void OnClosing(CancelEventArgs e) 
		{
			if (my_Splash != this)
				CloseForm();
			base.OnClosing(e);
		} 

		public void CloseSplash() 
		{
			if (my_Splash == null)
				return; 
			// Close the form  
			my_Splash.Invoke(new MethodInvoker(my_Splash.Close));
			// Invoke waits for Close to run on the splash thread; clearing the reference
			// afterwards lets ShowSplashScreen start a new splash.
			my_Splash = null; 
		}
		
		/// <summary> 
		/// Clean up any resources being used. 
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new System.Drawing.Point(3, 7);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ShortcutsEnabled = false;
			this.textBox1.Size = new System.Drawing.Size(284, 260);
			this.textBox1.TabIndex = 0;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// FormSplash2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CausesValidation = false;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Controls.Add(this.textBox1);
			this.ControlBox = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSplash2";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	
	}
}
