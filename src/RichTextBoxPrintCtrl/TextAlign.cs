/*
 * Declares four text alignments, numbered from 1 rather than 0.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

namespace RichTextBoxPrintCtrl
{
    public enum TextAlign { Left = 1, Right, Center, Justify };
}
