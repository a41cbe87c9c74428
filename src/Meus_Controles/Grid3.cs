/*
 * DataGridView that paints header cells with gradients and can force typed text to upper case. A
 * cell with row index -1, which includes the top-left corner, gets a vertical gradient in the
 * column header colours and the ColumnHeaderForeColor text colour. A row header cell gets a
 * horizontal gradient in the row header colours. texto_maiusculo is read each time a TextBox
 * editor is shown.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    public class Grid3 : DataGridView
    {
        public Color ColumnHeaderCor_Inicial { get; set; }
        public Color ColumnHeaderCor_Final { get; set; }
        public Color RowHeaderCor_Inicial { get; set; }
        public Color RowHeaderCor_Final { get; set; }
        public Color ColumnHeaderForeColor { get; set; }
        public bool texto_maiusculo { get; set; }

        public Color AlternateRowColor
        {
            get { return AlternatingRowsDefaultCellStyle.BackColor; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        //Pinta os cabeçalhos de coluna e de linha em degradê
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Skips data cells (both indexes 0 or more), cells another handler has already drawn,
            // and empty bounds, which would make the brush constructor throw.
            if (e.Handled || (e.RowIndex >= 0 && e.ColumnIndex >= 0) || e.CellBounds.Width == 0 || e.CellBounds.Height == 0)
                return;

            bool cabecalho_coluna = e.RowIndex == -1;
            if (cabecalho_coluna)
                e.CellStyle.ForeColor = ColumnHeaderForeColor;
            using (LinearGradientBrush pincel = new LinearGradientBrush(e.CellBounds,
                       cabecalho_coluna ? ColumnHeaderCor_Inicial : RowHeaderCor_Inicial,
                       cabecalho_coluna ? ColumnHeaderCor_Final : RowHeaderCor_Final,
                       cabecalho_coluna ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
                e.Graphics.FillRectangle(pincel, e.CellBounds);
            // Draws borders, text and glyphs over the gradient. Setting Handled stops the grid
            // from painting the cell a second time over it.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Background);
            e.Handled = true;
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            // Only TextBox editors are changed, so combo-box or check-box cells keep their
            // behaviour; the casing is set again each time an editor is shown.
            TextBox caixa = e.Control as TextBox;
            if (caixa != null)
                caixa.CharacterCasing = texto_maiusculo ? CharacterCasing.Upper : CharacterCasing.Normal;
        }
    }
}
