/*
 * A CheckBox that also holds a button name, a Windows Forms shortcut key and a KeyCodes bit
 * pattern, each set and read through plain properties. Its component container is created in the
 * constructor and released in Dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SolbeRel
{
	public class KeyCheckBox : System.Windows.Forms.CheckBox
	{
		private System.ComponentModel.IContainer components = null;

		private string				buttonName;
		private System.Windows.Forms.Keys	shortCutKey;
		private KeyCodes			keyCode;

		public KeyCheckBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Category("Data") places this property under the Data group in the designer's property
		/// grid.
		/// </summary>
		[Category("Data")]
		public string ButtonName
		{
			get
			{
				return this.buttonName;
			}
			set
			{
				this.buttonName = value;
			}
		}

		[Category("Data")]
		public System.Windows.Forms.Keys	ShortCutKey
		{
			get
			{
				return this.shortCutKey;
			}
			set
			{
				this.shortCutKey = value;
			}
		}

		[Category("Data")]
		public KeyCodes KeyCode
		{
			get
			{
				return this.keyCode;
			}
			set
			{
				this.keyCode = value;
			}
		}

		/// <summary>
		/// Bit flags: directions use the low four bits, face buttons use 0x0010 to 0x0100, and the
		/// shift levels use 0x0200 to 0x1000. Combined members are ORs of these, e.g. UpperLeft =
		/// 0x0001 | 0x0008 = 0x0009.
		/// </summary>
		public enum KeyCodes : int
		{
			Neutral  	= 0x0000,
			Shift1  	= 0x0200,
			Shift2  	= 0x0400,
			Shift3 	 	= 0x0800,
			Shift4 		= 0x1000,
			Up			= 0x0001,
			Down		= 0x0002,
			Right		= 0x0004,
			Left		= 0x0008,
			UpperLeft	= ( Up | Left),
			LowerLeft	= (Down | Left),
			LowerRight	= (Down | Right),
			UpperRight	= (Up | Right),
			Triangle	= 0x0010,
			Cross		= 0x0020, 
			Circle		= 0x0040,
			Square		= 0x0100,
			/// <summary>
			/// A = 0x0010 | 0x0040 = 0x0050.
			/// </summary>
			A			= (Triangle | Circle),
			B			= (Cross | Circle),
			D			= (Square | Cross),
			C			= (Triangle | Square),
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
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
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
