/*
 * Options of the host's contour-labels command (CE_ContourLabelsOptions): the layer and text style of
 * the labels and their text height, kept and returned as the contour-lines dialog keeps and returns
 * its interval: LispString = (list "layer" "style" height).
 */
namespace SOLLAVO
{
    public class frmContourLabelsOptions : frmContourLinesOptions
    {
        public frmContourLabelsOptions(object layers, object textStyles, string currentLayer, string currentStyle)
            : base(layers, textStyles, currentLayer, currentStyle, "ContourLabels", "TextHeight", 0.2,
                  Functions.GetTranslatedMessage(9337, "Contour labels options"), Functions.GetTranslatedMessage(9338, "Text height:"))
        {
        }
    }
}
