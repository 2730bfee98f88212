/*
 * Keeps numeric text boxes in step with their vertical scroll bars and drives the
 * background-colour buttons. Each bar holds the negated number divided by a step (5 for seconds, 1
 * otherwise), so moving the thumb up raises the number. ValueChanged handlers write the text,
 * while TextChanged and Validating write back to the bar. Wrap makes hours, minutes and seconds
 * roll over into the next larger unit. Colour buttons open a colour dialog on click, paint solid
 * or hatched depending on their check box, and can be dragged onto each other to copy a colour,
 * using dragColor and dragStart as shared drag state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ImgBox
{
	/// <summary>
	/// Главная форма приложения: поля чисел и оформление
	/// </summary>
	internal partial class ImgBoxMain
	{
		private Button dragColor = null;	// кнопка, с которой тянут цвет
		/// <summary>
		/// Also set by the list-row drag, since DragStarted measures the distance from this point
		/// for both kinds of drag.
		/// </summary>
		private Point dragStart;			// где нажата мышь

		/// <summary>
		/// Поле числа по счётчику и наоборот, и их пределы.
		/// </summary>
		private TextBox[] NumBoxes()
		{
			// NumBoxes, NumBars and NumMax are parallel arrays: index i names the same quantity in
			// each. For example, index 3 is seconds, with an upper limit of 55.
			return (new TextBox[] {textBoxDays, textBoxHours, textBoxMinutes, textBoxSeconds, textBoxScale});
		}

		private VScrollBar[] NumBars()
		{
			return (new VScrollBar[] {vScrollDays, vScrollHours, vScrollMinutes, vScrollSeconds, vScrollScale});
		}

		private static int[] NumMax = {500, 23, 59, 55, 1000};


		/// <summary>
		/// Шаг числа на одно деление счётчика.
		/// </summary>
		private int Step(VScrollBar bar)
		{
			return ((bar == vScrollSeconds) ? 5 : 1);
		}


		/// <summary>
		/// Установка числа в поле и в счётчик.
		/// </summary>
		private void SetNumber(TextBox box, VScrollBar bar, int value)
		{
			// Example: 30 seconds puts -6 on the seconds bar and "30" in the box.
			bar.Value = -value / Step(bar);
			box.Text = value.ToString();
		}


		/// <summary>
		/// Число, вышедшее за край, идёт по кругу и переносится в старший разряд.
		/// </summary>
		private void Wrap(VScrollBar bar, TextBox box, VScrollBar upper)
		{
			int delta = 0;
			// Minimum acts as a position one past the top. Reaching it wraps this field to 0 and
			// carries one to the upper field, whose bar value drops by one. A positive value is
			// one step below zero; it wraps to the top, Minimum + 1, and borrows one from the
			// upper field.
			if (bar.Value == bar.Minimum)
			{
				bar.Value = 0;
				delta = -1;
			}
			else if (bar.Value > 0)
			{
				bar.Value = bar.Minimum + 1;
				delta = 1;
			}
			// The carry is skipped when the upper bar would leave its range, but the lower field
			// still wraps. Setting upper.Value raises its own ValueChanged, which can wrap it in
			// turn. For example, minutes wrapping up while hours sits at its top carries on into
			// days.
			if ((delta != 0) && (upper.Value + delta >= upper.Minimum) && (upper.Value + delta <= upper.Maximum))
				upper.Value += delta;
			// Setting bar.Value above raises ValueChanged again, so this line also runs in that
			// nested call with the adjusted value.
			box.Text = (-bar.Value * Step(bar)).ToString();
		}


		private void vScrollDays_ValueChanged(object sender, System.EventArgs e)
		{
			// Days and scale have no larger unit, so they only mirror the negated bar value.
			textBoxDays.Text = (-vScrollDays.Value).ToString();
		}


		private void vScrollHours_ValueChanged(object sender, System.EventArgs e)
		{
			Wrap(vScrollHours, textBoxHours, vScrollDays);
		}


		private void vScrollMinutes_ValueChanged(object sender, System.EventArgs e)
		{
			Wrap(vScrollMinutes, textBoxMinutes, vScrollHours);
		}


		private void vScrollSeconds_ValueChanged(object sender, System.EventArgs e)
		{
			Wrap(vScrollSeconds, textBoxSeconds, vScrollMinutes);
		}


		private void vScrollScale_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxScale.Text = (-vScrollScale.Value).ToString();
		}


		private void textBoxNum_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits and control keys such as Backspace get through; all other keys are
			// swallowed.
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
				e.Handled = true;
		}


		/// <summary>
		/// Набранное число переводит счётчик.
		/// </summary>
		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			// Shared handler: the sender's position in NumBoxes picks its bar and its limit.
			int i = Array.IndexOf(NumBoxes(), sender);
			VScrollBar bar = NumBars()[i];
			try
			{
				int n = int.Parse(((TextBox)sender).Text);
				// Unfinished input is ignored. Text that is unparsable, too large or not a step
				// multiple (such as "7" in seconds) leaves the bar alone until Validating. The bar
				// is set only when its value would actually change.
				if ((n <= NumMax[i]) && (n % Step(bar) == 0) && (bar.Value != -n / Step(bar)))
					bar.Value = -n / Step(bar);
			}
			catch
			{
			}
		}


		/// <summary>
		/// Пустое или слишком большое число возвращается в пределы.
		/// </summary>
		private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int i = Array.IndexOf(NumBoxes(), sender);
			VScrollBar bar = NumBars()[i];
			// Empty or non-numeric text falls back to 0.
			int n = 0;
			try
			{
				n = int.Parse(((TextBox)sender).Text);
			}
			catch
			{
			}
			if (n > NumMax[i])
				n = NumMax[i];
			// Clamps to the limit and rounds down to a step multiple: 58 seconds becomes 55, and
			// 37 becomes 35.
			SetNumber((TextBox)sender, bar, n - n % Step(bar));
		}


		/// <summary>
		/// Из группы кнопок нажата может быть только одна.
		/// </summary>
		private void SelectOne(CheckBox[] group, object sender)
		{
			// Gives a group of check boxes radio-button behaviour: the clicked one ends up checked
			// and every other one unchecked.
			foreach (CheckBox c in group)
				c.Checked = (c == sender);
		}


		private void checkFillAll_Click(object sender, System.EventArgs e)
		{
			SelectOne(checkFill, sender);
		}


		private void checkResizeAll_Click(object sender, System.EventArgs e)
		{
			SelectOne(checkResize, sender);
		}


		private void butBkCol_Click(object sender, System.EventArgs e)
		{
			Button b = (Button)sender;
			colorDialog1.Color = b.BackColor;
			if (colorDialog1.ShowDialog(this) == DialogResult.OK)
				b.BackColor = colorDialog1.Color;
		}


		private void checkBkCol_CheckedChanged(object sender, System.EventArgs e)
		{
			// Redraws the matching colour button, since its look depends on this check box.
			butBkCol[Array.IndexOf(checkBkCol, sender)].Invalidate();
		}


		/// <summary>
		/// Кнопка цвета закрашена своим цветом, выключенный цвет - штриховкой.
		/// </summary>
		private void butBkCol_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Button b = (Button)sender;
			Rectangle r = b.ClientRectangle;
			r.Inflate(-3, -3);
			Brush brush;
			// Button and check box share an index across butBkCol and checkBkCol. The 3 px inset
			// leaves the button's own border visible. A new brush is created on each paint and
			// disposed after use.
			if (checkBkCol[Array.IndexOf(butBkCol, b)].Checked)
				brush = new SolidBrush(b.BackColor);
			else
				brush = new HatchBrush(HatchStyle.BackwardDiagonal, b.BackColor, SystemColors.Control);
			e.Graphics.FillRectangle(brush, r);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
			brush.Dispose();
		}


		private void butBkCol_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				dragColor = (Button)sender;
				dragStart = new Point(e.X, e.Y);
			}
		}


		private void butBkCol_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ((dragColor != sender) || !DragStarted(e))
				return;
			// DoDragDrop returns only when the drag ends, so dragColor still marks the source
			// while DragEnter runs on the other buttons.
			dragColor.DoDragDrop(dragColor.BackColor, DragDropEffects.Copy);
			dragColor = null;
		}


		/// <summary>
		/// Мышь с нажатой кнопкой ушла дальше порога перетаскивания.
		/// </summary>
		private bool DragStarted(MouseEventArgs e)
		{
			// A drag starts only after the pointer, with the left button held, moves further than
			// the system drag size from dragStart in either direction.
			return ((e.Button == MouseButtons.Left) &&
				((Math.Abs(e.X - dragStart.X) > SystemInformation.DragSize.Width) ||
				(Math.Abs(e.Y - dragStart.Y) > SystemInformation.DragSize.Height)));
		}


		private void butBkCol_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			dragColor = null;
		}


		private void butBkCol_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Dropping a colour back onto the button it came from is refused.
			if (e.Data.GetDataPresent(typeof(Color)) && (sender != dragColor))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}


		private void butBkCol_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			butBkCol_DragEnter(sender, e);
		}


		private void butBkCol_DragLeave(object sender, System.EventArgs e)
		{
			((Control)sender).Invalidate();
		}


		private void butBkCol_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			((Button)sender).BackColor = (Color)e.Data.GetData(typeof(Color));
		}


		private void butBkCol_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
			// Pressing Esc cancels the drag.
			if (e.EscapePressed)
				e.Action = DragAction.Cancel;
		}


		private void butFlat_PaintThis(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			ControlPaint.DrawBorder3D(e.Graphics, ((Control)sender).ClientRectangle, Border3DStyle.RaisedInner);
		}


		/// <summary>
		/// Рамка плоской кнопки-флажка: нажатая - вдавлена.
		/// </summary>
		private void butCheckFlat_PaintThis(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// A checked flat check box is drawn sunken; an unchecked one is drawn raised, like the
			// flat buttons.
			Border3DStyle style = ((CheckBox)sender).Checked ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner;
			ControlPaint.DrawBorder3D(e.Graphics, ((Control)sender).ClientRectangle, style);
		}
	}
}
