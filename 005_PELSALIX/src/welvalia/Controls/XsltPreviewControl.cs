/*
 * Transforms an XML file with an XSLT stylesheet into an output file, which can then be shown and
 * printed in an embedded web browser. Callers set the three file names through write-only
 * properties and then call Render. Print throws unless Render has set the rendered flag.
 */
using System;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.ComponentModel;

namespace App.Controls
{
	public sealed class XsltPreviewControl : UserControl
	{
		string xmlFileName, xsltFileName, outputFileName;
		bool hasRenderedDocument;
		IContainer components;
		TableLayoutPanel layoutPanel;
		TextBox xmlFileTextBox;
		WebBrowser webBrowser;
		
		public XsltPreviewControl()
		{
			InitializeComponent();
		}
		
		[Description( "Sets the XML results filename to process.")]
		public string XmlFileName
		{
			set
			{
				xmlFileName = value;
				// The name is shown in the text box as well as stored.
				xmlFileTextBox.Text = xmlFileName;
			}
		}

		[Description( "Sets the XSLT transform filename.")]
		public string XsltFileName
		{
			set
			{
				xsltFileName = value;
			}
		}

		[Description( "Sets the output working filename.")]
		public string OutputFileName
		{
			set
			{
				outputFileName = value;
			}
		}

		[Description( "Gets whether a rendered document is present.")]
		public bool HasRenderedDocument
		{
			get
			{
				return hasRenderedDocument;
			}
		}

		/// <summary>
		/// The XSLT, XML and output names are checked in that order. A name whose setter was never
		/// called is still null, so its Length throws a null reference error instead of the
		/// ArgumentException. The flag is assigned both before and after the transform, so a
		/// failing Load or Transform leaves the first value in place.
		/// </summary>
		public void Render( bool display )
		{
			if ( xsltFileName.Length > EmbeddedData.ReadInt32(7692) )
			{
				if ( xmlFileName.Length > EmbeddedData.ReadInt32(7696) )
				{
					if ( outputFileName.Length > EmbeddedData.ReadInt32(7700) )
					{
						hasRenderedDocument = EmbeddedData.ReadInt32(7704)!=0;
						XslCompiledTransform transform = new XslCompiledTransform( EmbeddedData.ReadInt32(7708)!=0 );
						transform.Load( xsltFileName );
						transform.Transform( xmlFileName, outputFileName );
						if ( display ) webBrowser.Navigate( outputFileName );
						hasRenderedDocument = EmbeddedData.ReadInt32(7712)!=0;
					}
					else throw new ArgumentException( "Must specify an output file." );
				}
				else throw new ArgumentException( "Must specify an XML source file." );
			}
			else throw new ArgumentException( "Must specify an XSLT transform file." );
		}

		public void Print()
		{
			if ( hasRenderedDocument ) webBrowser.Print();
			else throw new InvalidOperationException( "No previous render is available." );
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) ) components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout is suspended while the controls are configured and resumed at the end.
		/// </summary>
		void InitializeComponent()
		{
			layoutPanel = new TableLayoutPanel();
			webBrowser = new WebBrowser();
			xmlFileTextBox = new TextBox();
			layoutPanel.SuspendLayout();
			SuspendLayout();
			layoutPanel.ColumnCount = EmbeddedData.ReadInt32(7716);
			layoutPanel.ColumnStyles.Add( new ColumnStyle( ( SizeType )( EmbeddedData.ReadInt32(7720) ), EmbeddedData.ReadSingle(7724) ) );
			layoutPanel.Controls.Add( webBrowser, EmbeddedData.ReadInt32(7728), EmbeddedData.ReadInt32(7732) );
			layoutPanel.Controls.Add( xmlFileTextBox, EmbeddedData.ReadInt32(7736), EmbeddedData.ReadInt32(7740) );
			layoutPanel.Dock = ( DockStyle )( EmbeddedData.ReadInt32(7744) );
			layoutPanel.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(7748), EmbeddedData.ReadInt32(7752));
			layoutPanel.Name = StringResources.ReadString(4204);
			layoutPanel.RowCount = EmbeddedData.ReadInt32(7756);
			layoutPanel.RowStyles.Add( new RowStyle() );
			layoutPanel.RowStyles.Add( new RowStyle() );
			layoutPanel.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(7760), EmbeddedData.ReadInt32(7764));
			layoutPanel.TabIndex = EmbeddedData.ReadInt32(7768);
			webBrowser.Anchor = ( AnchorStyles )( EmbeddedData.ReadInt32(7772));
			webBrowser.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(7776), EmbeddedData.ReadInt32(7780));
			webBrowser.MinimumSize = new System.Drawing.Size(EmbeddedData.ReadInt32(7784), EmbeddedData.ReadInt32(7788));
			webBrowser.Name = StringResources.ReadString(4225);
			webBrowser.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(7792), EmbeddedData.ReadInt32(7796));
			webBrowser.TabIndex = EmbeddedData.ReadInt32(7800);
			webBrowser.TabStop = EmbeddedData.ReadInt32(7804)!=0;
			webBrowser.ScriptErrorsSuppressed = EmbeddedData.ReadInt32(7808)!=0;
			xmlFileTextBox.Anchor = ( AnchorStyles )( EmbeddedData.ReadInt32(7812));
			xmlFileTextBox.Font = new System.Drawing.Font( "Courier New", EmbeddedData.ReadSingle(7816), ( System.Drawing.FontStyle )( EmbeddedData.ReadInt32(7820) ), ( System.Drawing.GraphicsUnit )( EmbeddedData.ReadInt32(7824) ), ( byte )(EmbeddedData.ReadInt32(7828)) );
			xmlFileTextBox.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(7832), EmbeddedData.ReadInt32(7836));
			xmlFileTextBox.Name = StringResources.ReadString(4252);
			xmlFileTextBox.ReadOnly = EmbeddedData.ReadInt32(7840)!=0;
			xmlFileTextBox.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(7844), EmbeddedData.ReadInt32(7848));
			xmlFileTextBox.TabIndex = EmbeddedData.ReadInt32(7852);
			xmlFileTextBox.TabStop = EmbeddedData.ReadInt32(7856)!=0;
			AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData.ReadSingle(7860),EmbeddedData.ReadSingle(7864));
			AutoScaleMode = ( AutoScaleMode )(EmbeddedData.ReadInt32(7868));
			Controls.Add( layoutPanel );
			Font = new System.Drawing.Font( "Courier New", EmbeddedData.ReadSingle(7872), ( System.Drawing.FontStyle )( EmbeddedData.ReadInt32(7876) ), ( System.Drawing.GraphicsUnit )( EmbeddedData.ReadInt32(7880) ), ( byte )(EmbeddedData.ReadInt32(7884)) );
			Name = StringResources.ReadString(4275);
			Size = new System.Drawing.Size(EmbeddedData.ReadInt32(7888), EmbeddedData.ReadInt32(7892));
			layoutPanel.ResumeLayout( EmbeddedData.ReadInt32(7896)!=0 );
			layoutPanel.PerformLayout();
			ResumeLayout( EmbeddedData.ReadInt32(7900)!=0 );
		}
	}
}
