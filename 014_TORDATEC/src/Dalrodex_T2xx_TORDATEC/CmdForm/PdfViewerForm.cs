/*
 * Shows the document at AppSettings2.DocumentPath in an embedded Xpdf viewer control and drives
 * the viewer from toolbar buttons for previous page, next page, zoom in, zoom out and rotate. The
 * constructor builds the form and hooks Load. When its check passes, the Load handler registers
 * the buttons, loads the file and syncs button states. Most handlers act on the viewer and then
 * call RefreshButtons, which recomputes states from the current page and the page count. Button
 * ids and states are all read through ConstantTable by numeric key.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace App
{
	/// <summary> PDF 表示 </summary>
	public sealed partial class PdfViewerForm : BaseForm
	{
		public PdfViewerForm()
		{
			InitializeComponent();
			FormName = Strings.GetString( 58759 );
			Title = Localizer.Translate( Strings.GetString( 62394 ) );
			SingletonHolder63.Invoke( this, ConstantTable.ValueLookup( 67928 ) != 0 );
			this.Load += new System.EventHandler( this.PdfViewerForm_Load );
			// The zoom is set to fit the page width here, before the Load handler loads any file.
			ApplyViewerSetting();
		}

		private void ApplyViewerSetting()
		{
			axXpdfViewer1.zoom = axXpdfViewer1.zoomWidth;
		}

		private void PdfViewerForm_Load( object sender, EventArgs e )
		{
			if( SingletonHolder048.Invoke( this ) )
			{
				// Existing buttons are cleared before the five AddButton calls, so buttons from
				// any earlier registration are removed first.
				ChartLayout.ClearButtons();
				ChartLayout.AddButton( ConstantTable.ValueLookup( 67652 ), ToolbarButtonPrev.Image, (ChartLayout.State)ConstantTable.ValueLookup( 67656 ), new StatusHandler( OnPrevButton ) );
				ChartLayout.AddButton( ConstantTable.ValueLookup( 67660 ), ToolbarButtonNext.Image, (ChartLayout.State)ConstantTable.ValueLookup( 67664 ), new StatusHandler( OnNextButton ) );
				ChartLayout.AddButton( ConstantTable.ValueLookup( 67668 ), ToolbarButtonZoomIn.Image, (ChartLayout.State)ConstantTable.ValueLookup( 67672 ), new StatusHandler( OnZoomInButton ) );
				ChartLayout.AddButton( ConstantTable.ValueLookup( 67676 ), ToolbarButtonZoomOut.Image, (ChartLayout.State)ConstantTable.ValueLookup( 67680 ), new StatusHandler( OnZoomOutButton ) );
				ChartLayout.AddButton( ConstantTable.ValueLookup( 67684 ), ToolbarButtonRotate.Image, (ChartLayout.State)ConstantTable.ValueLookup( 67688 ), new StatusHandler( OnRotateButton ) );
				// Any exception from loadFile is swallowed, so RefreshButtons still runs
				// afterwards.
				try
				{
					axXpdfViewer1.loadFile(AppSettings2.DocumentPath);
				}
				catch( Exception )
				{
				}
				RefreshButtons();
			}
		}

		public override void RefreshState()
		{
			RefreshButtons();
		}

		private void OnPrevButton()
		{
			// The viewer goes back a page only when AppFlags' current value is not the same
			// reference as EmptyValue, and AppFlags is then reset. This handler sets no state and
			// does not call RefreshButtons.
			if( !ReferenceEquals( AppFlags.GetCurrentValue(), AppFlags.EmptyValue ) )
			{
				axXpdfViewer1.gotoPrevPage();
				AppFlags.Reset();
			}
		}

		/// <summary>
		/// This handler and the next three follow one pattern: set one button state, act on the
		/// viewer, then refresh all states to match the new page or zoom.
		/// </summary>
		private void OnNextButton()
		{
			SetState( 67692, 67696 );
			axXpdfViewer1.gotoNextPage();
			RefreshButtons();
		}

		private void OnZoomOutButton()
		{
			SetState( 67700, 67704 );
			axXpdfViewer1.zoomOut();
			RefreshButtons();
		}

		private void OnZoomInButton()
		{
			SetState( 67708, 67712 );
			axXpdfViewer1.zoomIn();
			RefreshButtons();
		}

		private void OnRotateButton()
		{
			SetState( 67716, 67720 );
			SingletonHolder1142.Apply( axXpdfViewer1 );
			RefreshButtons();
		}

		/// <summary> ボタン状態更新 </summary>
		private void RefreshButtons()
		{
			IGalleryEvents settings = (IGalleryEvents)AppSettings2.Current;
			if( settings.IsActive || settings.IsLocked )
			{
				SetState( 67724, 67728 );
			}
			else
			{
				SetState( 67732, 67736 );
			}

			// Exceptions from reading numPages or currentPage, or from SetState, are swallowed, so
			// the state set above stays in place.
			try
			{
				int pageCount = axXpdfViewer1.numPages;
				int currentPage = axXpdfViewer1.currentPage;
				// The branches are tested in order and each sets four button states, so a page
				// matching more than one condition takes the earliest branch.
				if( currentPage == ConstantTable.ValueLookup( 67740 ) && pageCount == ConstantTable.ValueLookup( 67744 ) )
				{
					SetState( 67748, 67752 );
					SetState( 67756, 67760 );
					SetState( 67764, 67768 );
					SetState( 67772, 67776 );
				}
				else if( currentPage == ConstantTable.ValueLookup( 67780 ) )
				{
					SetState( 67784, 67788 );
					SetState( 67792, 67796 );
					SetState( 67800, 67804 );
					SetState( 67808, 67812 );
				}
				else if( currentPage == pageCount )
				{
					SetState( 67816, 67820 );
					SetState( 67824, 67828 );
					SetState( 67832, 67836 );
					SetState( 67840, 67844 );
				}
				else
				{
					SetState( 67848, 67852 );
					SetState( 67856, 67860 );
					SetState( 67864, 67868 );
					SetState( 67872, 67876 );
				}
			}
			catch( Exception )
			{
			}
		}

		/// <summary>
		/// Both arguments are lookup keys, not values. Each is resolved through
		/// ConstantTable.ValueLookup, and the second is cast to ChartLayout.State.
		/// </summary>
		private static void SetState( int indexKey, int stateKey )
		{
			ChartLayout.SetButtonState( ConstantTable.ValueLookup( indexKey ), (ChartLayout.State)ConstantTable.ValueLookup( stateKey ) );
		}
	}
}
