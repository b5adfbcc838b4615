/*
 * Hosts pages as a tab strip: each added page gets a header in a top flow panel, and one page at a
 * time is shown in a fill-docked container below it. Pages, headers, header-panel children and the
 * caption-to-position dictionary all share one position per page, so every add and close must
 * update them together. Header clicks select a page, close clicks remove and dispose it, and each
 * selection raises OnSelectedSCPageChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;

namespace Jallazo.SharedControls
{
	public class SCTabControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raised after every successful selection, with SCTabPageChangedEventArgs carrying the new
		/// page and its position.
		/// </summary>
		public event EventHandler OnSelectedSCPageChanged;

		public int Count { get { return swPageAry.Count; } }

		/// <summary>
		/// -1 means no page is selected; AddSWPage relies on it to select the first page added.
		/// </summary>
		public int SelectedSWPageIndex = -1;

		public SCTabPage SelectedSWPage = null;

		/// <summary>
		/// Read only when a header is built, so changing it affects headers created afterwards.
		/// </summary>
		public bool ShowCloseBtnInHeader = false;

		public System.Drawing.Color HeaderBackColorSelected
		{
			get { return DefaultHeaderBackColorSelected; }
			set { DefaultHeaderBackColorSelected = value; }
		}

		public System.Drawing.Color HeaderForeColor
		{
			get { return DefaultHeaderForeColor; }
		}

		private Color DefaultCaptionBackColor = AppConstantString.AppBackColor;
		private Color DefaultHeaderBackColorSelected = AppConstantString.AppSkGrayToolButtonBackColor;
		private Color DefaultHeaderForeColor = Color.White;
		private Color DefaultBodyBackColor = AppConstantString.AppBodyBackColor;

		/// <summary>
		/// Maps each page caption to its position in swPageAry and swHeaderAry, so captions must be
		/// unique.
		/// </summary>
		private readonly Dictionary<string, int> AllSWPages = new Dictionary<string, int>();

		private readonly List<SCTabPage> swPageAry = new List<SCTabPage>();
		private readonly List<SCTabPageHeader> swHeaderAry = new List<SCTabPageHeader>();

		private FlowLayoutPanel HeaderPanel = new FlowLayoutPanel();
		private Panel PageContainer = new Panel();

		public SCTabControl()
		{
			InitComponent();
		}

		private void InitComponent()
		{
			SuspendLayout();

			this.Controls.AddRange(new Control[] { PageContainer, HeaderPanel });
			this.BorderStyle = BorderStyle.FixedSingle;

			// A zero width in MaximumSize leaves width unbounded while fixing the strip at 24
			// pixels high, the same height as each header.
			this.HeaderPanel.MinimumSize = new Size(0, 24);
			this.HeaderPanel.MaximumSize = new Size(0, 24);
			this.HeaderPanel.Width = 24;
			this.HeaderPanel.BackColor = DefaultCaptionBackColor;
			this.HeaderPanel.Dock = DockStyle.Top;

			this.PageContainer.BackColor = DefaultBodyBackColor;
			this.PageContainer.Dock = DockStyle.Fill;

			ResumeLayout();

		}

		public bool ContainsSCPage(SCTabPage page)
		{
			if (AllSWPages.ContainsKey(page.SCCaption)) return true;
			else return false;
		}

		public void AddSWPage(SCTabPage page)
		{
			if (AllSWPages.ContainsKey(page.SCCaption))
			{
				throw new Exception("字典中已存在相同的主键");
			}

			SCTabPageHeader header = InitDefaultHeader(page.SCCaption);

			this.HeaderPanel.Controls.Add(header);
			swHeaderAry.Add(header);


			swPageAry.Add(page);

			// The new page sits at the end of the list, so its position is Count - 1, e.g. 0 for
			// the first page.
			AllSWPages[page.SCCaption] = swPageAry.Count - 1;

			if (SelectedSWPageIndex == -1)
			{
				SelectSWPageIndex(swPageAry.Count - 1);
			}


		}

		public void SelectSWPage(SCTabPage page)
		{
			int index = swPageAry.IndexOf(page);
			SelectSWPageIndex(index);
		}

		public void SelectSWPage(string pageCaption)
		{
			int index;
			if (AllSWPages.TryGetValue(pageCaption, out index))
			{
				if (index != SelectedSWPageIndex) SelectSWPageIndex(index);
			}
		}

		public void SelectSWPageIndex(int id)
		{
			// Out-of-range ids are ignored, including -1 from IndexOf on a page that was never
			// added.
			if (id < 0 || id >= Count) return;

			PageContainer.SuspendLayout();

			////Old part-----------------------------------
			if (SelectedSWPageIndex >= 0)
			{
				if (SelectedSWPageIndex < swHeaderAry.Count)
				{
					var curOldHeader = swHeaderAry[SelectedSWPageIndex];
					curOldHeader.SelectedChanged(false);

					PageContainer.Controls.Clear();
					var curOldPage = swPageAry[SelectedSWPageIndex];

				}


			}

			//New part------------------------------------

			var curNewHeader = swHeaderAry[id];
			curNewHeader.SelectedChanged(true);

			var curNewPage = swPageAry[id];
			if (PageContainer.Controls.Count > 0) PageContainer.Controls.Clear();
			PageContainer.Controls.Add(curNewPage);
			curNewPage.Dock = DockStyle.Fill;

			SelectedSWPageIndex = id;
			SelectedSWPage = curNewPage;

			PageContainer.ResumeLayout();

			OnSelectedSCPageChanged?.Invoke(this, new SCTabPageChangedEventArgs { NewPage = curNewPage, NewPageID = id });

		}

		private SCTabPageHeader InitDefaultHeader(string caption)
		{
			// 124 pixels wide: 100 for the caption label plus 24 for the close label.
			var wh = new SCTabPageHeader(caption, ShowCloseBtnInHeader, this) { Size = new Size(124, 24), Margin = new Padding(0), };

			wh.OnHeaderMouseClicked += Header_MouseClick;

			wh.OnCloseBtnMouseClicked += Header_OnCloseBtnMouseClicked;

			return wh;
		}

		private void Header_OnCloseBtnMouseClicked(object sender, MouseEventArgs e)
		{
			var curHeader = (SCTabPageHeader)sender;
			CloseSWPage(curHeader.SCTabPageHeaderCaption);
		}

		private void Header_MouseClick(object sender, MouseEventArgs e)
		{
			var indexHeader = swHeaderAry.IndexOf((SCTabPageHeader)sender);
			SelectSWPageIndex(indexHeader);
		}

		private void CloseSWPage(string headerCaption)
		{
			int swIndex;
			if (AllSWPages.TryGetValue(headerCaption, out swIndex))
			{
				var curPage = swPageAry[swIndex];

				AllSWPages.Remove(headerCaption);
				swHeaderAry.RemoveAt(swIndex);
				swPageAry.RemoveAt(swIndex);

				// Keys are copied to a list first because values are changed inside the loop.
				// Positions after the removed one move down by one; e.g. closing position 1 of 0,
				// 1, 2 turns 2 into 1.
				foreach (var key in AllSWPages.Keys.ToList())
				{
					if (AllSWPages[key] > swIndex) AllSWPages[key] = AllSWPages[key] - 1;
				}

				SuspendLayout();
				// HeaderPanel children were added in the same order as swHeaderAry, so the same
				// position removes the matching header.
				HeaderPanel.Controls.RemoveAt(swIndex);

				ResumeLayout();

				if (SelectedSWPageIndex == swIndex)
				{
					// When the last page closes the selection is cleared; the following
					// SelectSWPageIndex(0) then returns at its range check.
					if (Count == 0)
					{
						SelectedSWPageIndex = -1;
						SelectedSWPage = null;
					}
					// Otherwise the page before the closed one is selected, or position 0 when the
					// first page was closed.
					var newIndex = swIndex - 1;
					if (newIndex < 0) newIndex = 0;
					SelectSWPageIndex(newIndex);
				}
				else if (SelectedSWPageIndex > swIndex)
				{
					// Keeps the selected index on the same page after the lists shifted down.
					SelectedSWPageIndex--;
				}

				// Disposed here, so a closed page cannot be added again.
				curPage.Dispose();
			}
		}
	}
}
