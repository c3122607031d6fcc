/*
 * Variant of DrawingVisitor for presentation output that draws everything the base does except
 * helper planes, whose drawing step is overridden to do nothing.
 */
using System.Windows.Forms;
using System.Drawing;


namespace OrthoAnalysisBusinessObjects
{
	public class PresentationDrawingVisitor : DrawingVisitor
	{
		public PresentationDrawingVisitor(Control pictureBox, Color color)
			:
			base(pictureBox, color)
		{
		}

		protected override void DrawHelperPlane(OrthoAnalysisBusinessObjects.HelperPlane.HelperPlane helperPlane, Graphics g)
		{
			//Do nothing.
		}
	}
}
