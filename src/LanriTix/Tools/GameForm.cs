/*
 * Keeps the secret number and the guess count in fields. The constructor and the new-game button
 * both reset them through NewGame, and each guess click compares the guess and reports the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace LanriTix.Tools
{
	/// <summary>
	/// بازی کنیم: a number-guessing game. The program picks a number from 1 to 100 and answers
	/// each guess with larger or smaller until it is found.
	/// </summary>
	public class GameForm : LocalForm
	{
		private readonly Random random = new Random();
		private int number;
		private int guesses;

		private Label lblHelp;
		private NumericUpDown numGuess;
		private Button btnGuess;
		private Label lblResult;
		private Button btnNew;

		public GameForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			// NewGame must run after InitializeComponent, since it writes to lblResult and
			// btnGuess, which are null until then.
			NewGame();
		}

		private void NewGame()
		{
			// Next's upper bound is exclusive, so 101 gives 1 to 100, the same range numGuess
			// allows.
			number = random.Next(1, 101);
			guesses = 0;
			lblResult.Text = "";
			btnGuess.Enabled = true;
		}

		private void btnGuess_Click(object sender, EventArgs e)
		{
			// The count goes up before the comparison, so the winning guess is counted: finding
			// the number on the third try reports 3.
			guesses++;
			int guess = (int)numGuess.Value;
			if (guess < number)
				lblResult.Text = "عدد بزرگتر از " + guess + " است.";
			else if (guess > number)
				lblResult.Text = "عدد کوچکتر از " + guess + " است.";
			else
			{
				lblResult.Text = "آفرین! عدد " + number + " را با " + guesses + " حدس یافتید.";
				// Only NewGame enables the button again.
				btnGuess.Enabled = false;
			}
		}

		private void InitializeComponent()
		{
			this.lblHelp = new Label();
			this.numGuess = new NumericUpDown();
			this.btnGuess = new Button();
			this.lblResult = new Label();
			this.btnNew = new Button();
			this.SuspendLayout();
			this.lblHelp.Location = new Point(12, 12);
			this.lblHelp.Size = new Size(296, 20);
			this.lblHelp.Text = "عددی از ۱ تا ۱۰۰ در نظر گرفته ام؛ حدس بزنید.";
			this.numGuess.Location = new Point(12, 42);
			this.numGuess.Maximum = 100;
			this.numGuess.Minimum = 1;
			this.numGuess.Name = "numGuess";
			this.numGuess.Size = new Size(80, 20);
			// Mono hides the number of a right-to-left NumericUpDown.
			this.numGuess.RightToLeft = RightToLeft.No;
			this.btnGuess.Location = new Point(100, 38);
			this.btnGuess.Name = "btnGuess";
			this.btnGuess.Size = new Size(75, 28);
			this.btnGuess.Text = "حدس";
			this.btnGuess.Click += new EventHandler(this.btnGuess_Click);
			this.lblResult.Location = new Point(12, 76);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new Size(296, 20);
			this.btnNew.Location = new Point(12, 106);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new Size(100, 28);
			this.btnNew.Text = "بازی تازه";
			this.btnNew.Click += (s, e) => NewGame();
			this.AcceptButton = this.btnGuess;
			this.ClientSize = new Size(320, 146);
			this.Controls.AddRange(new Control[] { this.lblHelp, this.numGuess, this.btnGuess, this.lblResult, this.btnNew });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
			this.Name = "GameForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "بازی کنیم";
			this.ResumeLayout(false);
		}
	}
}
