/*
 * Button that draws itself. It paints a standard face, pushed or normal according to
 * PressedButton, then Image in its own size at the AdjustImageLocation offset, then the text
 * centred and word-wrapped over the whole client area. Both property setters invalidate the
 * control, so a change shows on the next paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    public class Button_2 : Button
    {
        private Point adjustImageLocation;
        private bool pressedButton;

        //Posição da imagem dentro do botão
        public Point AdjustImageLocation
        {
            get { return adjustImageLocation; }
            set { adjustImageLocation = value; Invalidate(); }
        }

        //Enquanto verdadeiro o botão é desenhado pressionado
        public bool PressedButton
        {
            get { return pressedButton; }
            set { pressedButton = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base OnPaint is never called, so the pushed look follows PressedButton and not
            // the mouse.
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, pressedButton ? ButtonState.Pushed : ButtonState.Normal);
            if (Image != null)
                e.Graphics.DrawImage(Image, adjustImageLocation.X, adjustImageLocation.Y, Image.Width, Image.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
