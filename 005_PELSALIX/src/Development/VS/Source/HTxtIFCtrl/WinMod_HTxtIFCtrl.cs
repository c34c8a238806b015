namespace App.Controls
{

	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	//<summary>A text box for numeric entry with validation and colour indication.</summary>
	public sealed partial class ValidatedTextBox : DecimalTextBox
	{
		IContainer Parts = null;
		ChannelState CtlIFProperties;
		Color ValidBackColor;
		Color InvalidBackColor;
		Color ValidBorderColor;
		Color InvalidBorderColor;
		Color ErrorColorValue;
		bool IsEntered;

		public ValidatedTextBox()
		{
			CtlIFProperties = new ChannelState();
			ValidBackColor = Color.Black;
			InvalidBackColor = Color.Red;
			ValidBorderColor = Color.Green;
			InvalidBorderColor = Color.Red;
			ErrorColorValue = Color.Gray;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The subscription keeps the colours in step with any change to the state object.
			CtlIFProperties.Changed += new ChannelState.ChangedHandler(Color_Show);
			this.AutoSize = EmbeddedData.ReadInt32(7288) != 0;
			this.HideSelection = EmbeddedData.ReadInt32(7292) != 0;
			selectOnClick = EmbeddedData.ReadInt32(7296) != 0;
		}

	    /// <summary> 
		///Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing )
		{
			// Parts is disposed only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if( Parts != null )
					Parts.Dispose();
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
			this.Parts = new Container();
		}
		#endregion

		[Category("Appearance")] 	// You can choose a colour
		public Color BackColorValid
		{
			get
			{
				return ValidBackColor;			// Return the value for this property
			}
			set		// Set the value of the property
			{
				ValidBackColor = value;			// Save it in an associated PRIVATE variable
				Color_Show();	// Reset the colour
			}
		}

		[Category("Appearance")] 	// You can choose a colour
		public Color BackColorInvalid
		{
			get
			{
				return InvalidBackColor;			// Return the value for this property
			}
			set		// Set the value of the property
			{
				InvalidBackColor = value;			// Save it in an associated PRIVATE variable
				Color_Show();	// Reset the colour
			}
		}

		[Category("Appearance")] 		// You can choose a colour
		public Color BorderColorValid
		{
			get
			{
				return ValidBorderColor;			// Return the value for this property
			}
			set		// Set the value of the property
			{
				ValidBorderColor = value;			// Save it in an associated PRIVATE variable
				Color_Show();	// Reset the colour
			}
		}

		[Category("Appearance")] 		// You can choose a colour
		public Color BorderColorInvalid
		{
			get
			{
				return InvalidBorderColor;			// Return the value for this property
			}
			set		// Set the value of the property
			{
				InvalidBorderColor = value;			// Save it in an associated PRIVATE variable
				Color_Show();	// Reset the colour
			}
		}

		[Category("Appearance")] 		// You can choose a colour
		public Color ErrorColor
		{
			get
			{
				return ErrorColorValue;			// Return the value for this property
			}
			set		// Set the value of the property
			{
				ErrorColorValue = value;			// Save it in an associated PRIVATE variable
				Color_Show();	// Reset the colour
			}
		}

		[Category("Behaviour")]
		public bool ShowErrors
		{
			get
			{
				return selectOnClick;			// Return the value for this property
			}
			set		// Set the value of the property
			{
				selectOnClick = value;			// Save it in an associated PRIVATE variable
			}
		}

		/// <summary>
		/// This always returns the same instance created in the constructor, so changes made
		/// through it raise Changed.
		/// </summary>
		public ChannelState State
		{
			get
			{
				return (CtlIFProperties);
			}
		}

		protected override void OnEnter(System.EventArgs e)
		{
			// When disabled or OptionA is set, the base call is skipped, so the Enter event is not
			// raised.
			if (CtlIFProperties.Enabled && !CtlIFProperties.OptionA)
			{
				IsEntered = (EmbeddedData.ReadInt32(7252)!=0);
				base.OnEnter(e);
			}			
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			// With OptionB set, the TextChanged event is suppressed, but the colours are still
			// refreshed.
			if (!CtlIFProperties.OptionB)
			{
				base.OnTextChanged(e);
			}
			Color_Show();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// When disabled or OptionA is set, this returns before the base call, so KeyDown
			// handlers attached to this control never run.
			if (!CtlIFProperties.Enabled || CtlIFProperties.OptionA)
			{
				e.Handled = (EmbeddedData.ReadInt32(7256)!=0);
				return;
			}
			if ((int)e.KeyCode == EmbeddedData.ReadInt32(7260))
			{
				base.OnKeyDown(e);
				return;
			}
			if ((int)e.KeyCode == EmbeddedData.ReadInt32(7264) || (int)e.KeyCode == EmbeddedData.ReadInt32(7268))
			{
				e.Handled = (EmbeddedData.ReadInt32(7272)!=0);
				// This calls the base OnValidating directly with a new CancelEventArgs, so the
				// ShouldSkip check in this class's override is not applied and the Cancel result
				// is not read.
				if (CtlIFProperties.ShouldTrigger(Text))
				{
					base.OnValidating(new CancelEventArgs());
					SharedHolder140.Apply(this,EventArgs.Empty);
				}
			}
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			if (CtlIFProperties.ShouldSkip(Text))
			{
				e.Cancel = (EmbeddedData.ReadInt32(7276)!=0);
			}
			base.OnValidating(e);
		}

		protected override void OnValidated(System.EventArgs e)
		{
			// The text is rewritten with Decimals places so the display matches the value that was
			// read back.
			double value = CtlIFProperties.ReadValue(Text);
			Text = value.ToString(Hcl.General.Functions.HTxtRW.decplstr(CtlIFProperties.Decimals));
			Color_Show();
			base.OnValidated(e);
		}

		protected override void OnLeave(System.EventArgs e)
		{
			IsEntered = (EmbeddedData.ReadInt32(7280)!=0);
			double value = CtlIFProperties.ReadValue(Text);
			Text = value.ToString(Hcl.General.Functions.HTxtRW.decplstr(CtlIFProperties.Decimals));
			Color_Show();
			base.OnLeave(e);
		}
		
		/// <summary>
		/// Colours are chosen in a fixed order: OptionA wins over everything, then ReadOnly picks
		/// from the back colour pair, and otherwise the border pair is used.
		/// </summary>
		private void Color_Show()
		{
			bool ValidColours = CtlIFProperties.IsMarked(Text);
			this.BackColor = this.BackColor;
			if (CtlIFProperties.OptionA)
			{
				this.ForeColor = ErrorColorValue;
				return;
			}
			if (this.ReadOnly)
			{
				this.ForeColor = ValidColours ? ValidBackColor : InvalidBackColor;
				return;
			}
			this.ForeColor = ValidColours ? ValidBorderColor : InvalidBorderColor;
		}
	}
}
