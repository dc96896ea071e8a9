/*
 * Shows a grid of entries built from the English text in WordsEng and lets the user act on the
 * selected row's word. On load the grid is filled by DtGdVwAlyWord and Player is prepared. Play,
 * Search and Copy all read the word from column 1 of the first selected row. SelectionChanged
 * enables Play and Search only for words that start with a letter. Ctrl shortcuts move focus
 * between the controls.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace WhiteSpeech
{
	public partial class WsAlyWord : FormChild
	{
		#region field
		Player mPlayer = new Player();
		string mWordEng = String.Empty;

		/// <summary>
		/// Must be set before the form loads, because Load passes it to the grid loader once and
		/// later changes do not reload the grid.
		/// </summary>
		public string WordsEng
		{
			get { return mWordEng; }
			set { mWordEng = value; }
		}
		#endregion field

		#region method-event
		public WsAlyWord()
		{
			InitializeComponent();
		}

		private void WsAlyWord_Load(object sender, EventArgs e)
		{
			this.numUpDwPlay.Value = WhiteSpeech.Comm.InitVal.RepeatWord;

			WhiteSpeech.Comm.DtGdVwAlyWord tDtWord = new WhiteSpeech.Comm.DtGdVwAlyWord(this);
			tDtWord.DataLoad(this.mWordEng);

			this.dtGdVwAlyWord.Select();
			this.mPlayer.PreSet();
		}

		private void btnPlay_Click(object sender, EventArgs e)
		{
			string tWord = this.GetSelectedWord();
			// Runs Value + 1 times: with the spinner at 2 the word plays three times, so its range
			// of 0 to 5 gives 1 to 6 plays.
			for ( int i=0; i <= this.numUpDwPlay.Value; i++ )
			{
				this.mPlayer.PlaySingle( Comm.GlbVal.PlayLang.ENGLISH, tWord );
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			this.dtGdVwAlyWord.Select();
			// Search stays disabled while the page is being opened, and the finally block
			// re-enables it and returns focus to the grid even if Process.Start throws.
			btnSearch.Enabled = false;
			try
			{
				Process.Start(String.Format("http://ejje.weblio.jp/content/{0}", this.GetSelectedWord()));
			}
			finally
			{
				this.Activate();
				btnSearch.Enabled = true;
				this.dtGdVwAlyWord.Select();
			}
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(this.GetSelectedWord());
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void dtGdVwAlyWord_SelectionChanged(object sender, EventArgs e)
		{
			// Under Mono the event also comes while a row is added, before its word is set, and while
			// the grid is disposed, with no row selected: there is no word to check then. Play and
			// Search stay enabled only when the word starts with a letter.
			if (this.dtGdVwAlyWord.SelectedRows.Count == 0 || this.dtGdVwAlyWord.SelectedRows[0].Cells[1].Value == null)
			{
				return;
			}
			if (Char.IsLetter(GetSelectedWord()[0]))
			{
				btnPlay.Enabled = true;
				btnSearch.Enabled = true;
			}
			else
			{
				btnPlay.Enabled = false;
				btnSearch.Enabled = false;
			}
		}

		private string GetSelectedWord()
		{
			// Needs at least one selected row with a value in column 1, which holds the word.
			return this.dtGdVwAlyWord[1, this.dtGdVwAlyWord.SelectedRows[0].Index].Value.ToString();
		}

		#endregion method-event

		private void WsAlyWord_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void dtGdVwAlyWord_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void WsAlyWord_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so these shortcuts reach the form while a child control has focus.
			// They only move focus and do not click the button.
			switch (e.KeyData)
			{
				case Keys.Control| Keys.R: 
					this.btnSearch.Select(); 
					break; 
				case Keys.Control| Keys.P: 
					this.btnPlay.Select(); 
					break; 
				case Keys.Control| Keys.C: 
					this.btnCopy.Select(); 
					break; 
				case Keys.Control| Keys.W: 
					this.dtGdVwAlyWord.Select(); 
					break; 
			}
		}

		private void dtGdVwAlyWord_Enter(object sender, EventArgs e)
		{
			dtGdVwAlyWord.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		}

		private void dtGdVwAlyWord_Leave(object sender, EventArgs e)
		{
			// Green keeps the selected row visible while the grid does not have focus.
			dtGdVwAlyWord.DefaultCellStyle.SelectionBackColor = Color.Green;
		}

		private void WsAlyWord_Activated(object sender, EventArgs e)
		{
			this.Text = "Activated";
		}

		private void WsAlyWord_Deactivate(object sender, EventArgs e)
		{
			this.Text = "Deactivate";
		}
	}
}
