/*
 * Dialog that edits one archiver entry: a file extension, the archiver's program path and its
 * argument template. The constructor fills three label and text-box rows from the given ArchSet.
 * OK closes the dialog only when the extension and the path are not blank. The caller then reads
 * the Arch property to get the edited values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImgBox
{
	/// <summary>
	/// Окно настройки одного архиватора: расширение, путь к архиватору, параметры.
	/// </summary>
	internal class ArchForm : Form
	{
		private TextBox textExt = new TextBox();
		private TextBox textPath = new TextBox();
		private TextBox textParams = new TextBox();
		private LangResManager LangRes;

		/// <summary>
		/// Архиватор после правки.
		/// </summary>
		public ArchSet Arch
		{
			// Builds a new ArchSet from the current box texts on every read, without trimming, so
			// the caller gets exactly what was typed.
			get { return (new ArchSet(textExt.Text, textPath.Text, textParams.Text)); }
		}

		public ArchForm(LangResManager langRes, ArchSet arch)
		{
			LangRes = langRes;
			Text = LangRes.GetString("IDS_ARCH_TITLE");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(400, 136);
			string[] names = {"IDS_ARCH_EXT", "IDS_ARCH_PATH", "IDS_ARCH_PARAMS"};
			TextBox[] boxes = {textExt, textPath, textParams};
			string[] values = {arch.Extension, arch.PathToArch, arch.Params};
			// Each row sits 32 px below the one before: labels at y = 12, 44 and 76, with each box
			// two pixels higher so their text lines up.
			for (int i = 0; i < 3; i++)
			{
				Label label = new Label();
				label.Text = LangRes.GetString(names[i]);
				label.Location = new Point(8, 12 + i * 32);
				label.Size = new Size(112, 22);
				boxes[i].Location = new Point(120, 10 + i * 32);
				boxes[i].Size = new Size(272, 22);
				boxes[i].Text = values[i];
				Controls.Add(label);
				Controls.Add(boxes[i]);
			}
			Button butOK = new Button();
			butOK.Text = "OK";
			butOK.Location = new Point(232, 106);
			butOK.Click += new EventHandler(butOK_Click);
			Button butCancel = new Button();
			butCancel.Text = LangRes.GetString("IDS_BUTCANCEL");
			butCancel.Location = new Point(316, 106);
			// Cancel closes the dialog through its DialogResult. OK has no DialogResult, so its
			// Click handler can keep the dialog open.
			butCancel.DialogResult = DialogResult.Cancel;
			Controls.Add(butOK);
			Controls.Add(butCancel);
			AcceptButton = butOK;
			CancelButton = butCancel;
		}

		/// <summary>
		/// Пустое расширение или путь не принимаются.
		/// </summary>
		private void butOK_Click(object sender, EventArgs e)
		{
			// Text made only of spaces counts as empty. On failure DialogResult is left unset, so
			// the form stays open for correction.
			if ((textExt.Text.Trim() == "") || (textPath.Text.Trim() == ""))
			{
				MessageBox.Show(LangRes.GetString("IDS_ARCH_EMPTY"), LangRes.GetString("IDS_ERROR"),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
