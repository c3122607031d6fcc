/*
 * Draws an analysis onto a Windows Forms control. VisitAnalysis wraps the analysis in an
 * AnalysisProcessor, and VisitProcessor then draws the set points, the available planes, each
 * facial structure and the helper planes, in that order. Every model coordinate is scaled with
 * OrthoScale.ConvertToActual, using the control's width for both X and Y. Plane and structure
 * definitions can override the visitor colour, while points and helper planes use it directly. The
 * Visit methods for points, planes, angles and relations draw nothing here, and the protected Draw
 * methods are virtual so subclasses can change single elements.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AnalysisProcessor;
using OrthoAnalysisBusinessObjects.HelperPlane;

namespace OrthoAnalysisBusinessObjects
{
	public class DrawingVisitor : IOrthoAnalysisVisitor
	{
		/// <summary>
		/// Drawing goes straight onto this control through CreateGraphics, so anything drawn is
		/// lost when the control repaints.
		/// </summary>
		protected Control pictureBox;
		protected Color color = Color.Red;
		/// <summary>
		/// Sizes are in pixels. Structure points use structurePointCircleSize only for their offset
		/// and normalPointCircleSize for their box.
		/// </summary>
		private int normalPointCircleSize = 4;
		private int structurePointCircleSize = 1;

		public DrawingVisitor(Control pictureBox, Color color)
		{
			if(pictureBox == null) throw new ArgumentNullException("pictureBox");
			this.pictureBox = pictureBox;
			this.color = color;
		}

		public Color Color
		{
			get { return color; }
			set { color = value; }
		}

		public System.Windows.Forms.Control DrawingControl
		{
			get { return pictureBox; }
			set { pictureBox = value; }
		}

		public virtual void VisitAnalysis(Analysis analysis)
		{
			AnalysisProcessor.AnalysisProcessor ap = new AnalysisProcessor.AnalysisProcessor(analysis);
			VisitProcessor(ap);
		}

		public virtual void VisitPoint(Point point)
		{
		}

		public virtual void VisitPlane(Plane plane)
		{
		}

		public virtual void VisitAngle(Angle angle)
		{
		}

		public virtual void VisitRelation(Relation relation)
		{
		}

		//Need to do custom structure drawing.
		private void VisitStructure(FacialStructure structure, Color color, bool drawPoints)
		{
			if(structure.Definition.Color.Name != "0")
			{
				color = structure.Definition.Color;
			}
			using(Graphics g = pictureBox.CreateGraphics())
			{
				using(Pen structurePen = new Pen(color, 2.0f))
				{
					// With fewer than three points, each point is joined to the one before it when
					// the later point is set, drawn via DrawPlane in the visitor colour. Two
					// points give a single segment; one point gives nothing.
					if(structure.StructurePoints.Count < 3)
					{
						//Need draw the two points.
						for(int i = 1; i < structure.StructurePoints.Count; i++)
						{
							if(structure.StructurePoints[i].IsSet)
							{
								DrawPlane(structure.StructurePoints[i-1], structure.StructurePoints[i], g);
							}
						}
					}
					else
					{
						List<System.Drawing.Point> pointsToDraw = new List<System.Drawing.Point>();
						int totalPoints = 0;
						//Build the list of appropriate points and draw the curve.
						foreach(StructurePoint sp in structure.StructurePoints)
						{
							int x = OrthoScale.ConvertToActual(pictureBox.Width, sp.X);
							int y = OrthoScale.ConvertToActual(pictureBox.Width, sp.Y);
							if(x != 0 && y != 0)	//Hack to fix inconsistency in model
							{
								System.Drawing.Point drawingPoint = new System.Drawing.Point(x, y);
								pointsToDraw.Add(drawingPoint);
								totalPoints++;
							}
						}
						// DrawCurve needs at least two points. The curve passes through the kept
						// points in StructurePoints order.
						if(pointsToDraw.Count >= 2)
						{
							g.DrawCurve(structurePen, pointsToDraw.ToArray());
						}

						//Now draw the points if we should.
						if(drawPoints)
						{
							// Labels count only the kept points, so they run 1..n in drawing order
							// rather than showing Rank. Each marker is a 2×2 yellow square with
							// its label 10 pixels up and to the left.
							int count = 1;
							foreach(System.Drawing.Point drawingPoint in pointsToDraw)
							{
								using(Pen drawPen = new Pen(Color.Yellow))
								{
									g.DrawRectangle(drawPen, drawingPoint.X - 1, drawingPoint.Y - 1, 2, 2);
									g.DrawString((count++).ToString(), SystemFonts.DefaultFont, drawPen.Brush, drawingPoint.X - 10, drawingPoint.Y - 10);
								}
							}
						}
					}
				}
			}	
		}

		public virtual void VisitStructure(FacialStructure structure)
		{
			// Plain structures are drawn without point markers; VisitCurrentStructure makes the
			// same call with markers turned on.
			VisitStructure(structure, this.color, false);
		}


		public void VisitCurrentStructure(FacialStructure structure)
		{
			VisitStructure(structure, this.color, true);
		}

		public virtual void VisitProcessor(AnalysisProcessor.AnalysisProcessor processor)
		{
			using(Graphics g = pictureBox.CreateGraphics())
			{
				foreach(IPoint point in processor.GetAllAnalysisPoints())
				{
					DrawPoint(point, g);
				} 
				foreach(Plane plane in processor.CreateAvailablePlanes())
				{
					DrawPlane(plane, g);
				}
				foreach(FacialStructure fs in processor.GetAllStructures())
				{
					VisitStructure(fs);
				}
				foreach(OrthoAnalysisBusinessObjects.HelperPlane.HelperPlane helperPlane in processor.HelperPlanes)
				{
					DrawHelperPlane(helperPlane, g);
				}
			}
		}

		/// <summary>
		/// Helper planes are always dashed and in the visitor colour, with no per-definition
		/// styling.
		/// </summary>
		protected virtual void DrawHelperPlane(OrthoAnalysisBusinessObjects.HelperPlane.HelperPlane helperPlane, Graphics g)
		{
			int x1 = OrthoScale.ConvertToActual(pictureBox.Width, helperPlane.Point1.X);
			int y1 = OrthoScale.ConvertToActual(pictureBox.Width, helperPlane.Point1.Y);
			int x2 = OrthoScale.ConvertToActual(pictureBox.Width, helperPlane.Point2.X);
			int y2 = OrthoScale.ConvertToActual(pictureBox.Width, helperPlane.Point2.Y);
			Color planeColor = this.color;
			using(Pen planePen = new Pen(planeColor))
			{
				planePen.DashStyle = DashStyle.Dash;
				g.DrawLine(planePen, x1, y1, x2, y2);
			}
		}

		/// <summary>
		/// Joins two bare points with a solid line in the visitor colour; used for structures with
		/// fewer than three points.
		/// </summary>
		protected virtual void DrawPlane(IPoint point1, IPoint point2, Graphics g)
		{
			int x1 = OrthoScale.ConvertToActual(pictureBox.Width, point1.X);
			int y1 = OrthoScale.ConvertToActual(pictureBox.Width, point1.Y);
			int x2 = OrthoScale.ConvertToActual(pictureBox.Width, point2.X);
			int y2 = OrthoScale.ConvertToActual(pictureBox.Width, point2.Y);
			using(Pen planePen = new Pen(color))
			{
				g.DrawLine(planePen, x1, y1, x2, y2);
			}
		}

		/// <summary>
		/// Returns the definition colour unless its Name is "0", in which case the visitor colour
		/// is used.
		/// </summary>
		protected virtual Color GetPlaneColor(Plane plane)
		{
			Color planeColor = this.color;
			if(plane.Definition.Color.Name != "0")
			{
				planeColor = plane.Definition.Color;
			}
			return planeColor;
		}

		/// <summary>
		/// Invisible planes return before any scaling. Dashed and Dotted pick the matching pen
		/// styles, and every other pattern is drawn solid.
		/// </summary>
		protected virtual void DrawPlane(Plane plane, Graphics g)
		{
			if(plane.Definition.DrawingPattern == PlaneDrawingPattern.Invisible)
			{
				return;
			}
			int x1 = OrthoScale.ConvertToActual(pictureBox.Width, plane.Point1.X);
			int y1 = OrthoScale.ConvertToActual(pictureBox.Width, plane.Point1.Y);
			int x2 = OrthoScale.ConvertToActual(pictureBox.Width, plane.Point2.X);
			int y2 = OrthoScale.ConvertToActual(pictureBox.Width, plane.Point2.Y);
			Color planeColor = GetPlaneColor(plane);
			using(Pen planePen = new Pen(planeColor))
			{
				if(plane.Definition.DrawingPattern == PlaneDrawingPattern.Dashed)
				{
					planePen.DashStyle = DashStyle.Dash;
				}
				else if(plane.Definition.DrawingPattern == PlaneDrawingPattern.Dotted)
				{
					planePen.DashStyle = DashStyle.Dot;
				}
				else
				{
					planePen.DashStyle = DashStyle.Solid;
				}
				g.DrawLine(planePen, x1, y1, x2, y2);
			}
		}

		/// <summary>
		/// Unset points draw nothing. Non-structure points are cast to Point to read the definition
		/// name, so any other IPoint type that does not report IsStructurePoint throws
		/// InvalidCastException here.
		/// </summary>
		protected virtual void DrawPoint(IPoint point, Graphics g)
		{
			if(!point.IsSet) return;
			using(Pen pen = new Pen(color))
			{
				int x1 = OrthoScale.ConvertToActual(pictureBox.Width, point.X);
				int y1 = OrthoScale.ConvertToActual(pictureBox.Width, point.Y);

				if(point.IsStructurePoint)
				{
					// With sizes 1 and 4, the offset is 1 / 2 = 0 in integer division, so the 4×4
					// ellipse box starts at the point itself.
					Rectangle r = new Rectangle(x1 - (structurePointCircleSize / 2), y1 - (structurePointCircleSize / 2),
						normalPointCircleSize, normalPointCircleSize);
					g.DrawEllipse(pen, r);
				}
				else
				{
					//Don't draw system points.
					if(((Point)point).Definition.Name.StartsWith("_")) return;

					//Normal drawing.
					Rectangle r = new Rectangle(x1 - (normalPointCircleSize / 2), y1 - (normalPointCircleSize / 2),
						normalPointCircleSize, normalPointCircleSize);
					// The 4×4 circle is centred by an offset of 2, and the cross arms reach 4
					// pixels each way from the centre.
					g.DrawEllipse(pen, r);
					g.DrawLine(pen, x1, y1 - normalPointCircleSize, x1, y1 + normalPointCircleSize);
					g.DrawLine(pen, x1 - normalPointCircleSize, y1, x1 + normalPointCircleSize, y1);

					// The label sits 16 pixels (4 × 4) up and to the left of the point.
					int x2 = x1 - (normalPointCircleSize * 4);
					int y2 = y1 - (normalPointCircleSize * 4);

					using(SolidBrush drawBrush = new SolidBrush(color))
					{
						g.DrawString(GetPointName((Point)point), SystemFonts.CaptionFont, drawBrush, x2, y2);
					}
				}
			}
		}

		/// <summary>
		/// Virtual so subclasses can change the label text; here it is the definition name.
		/// </summary>
		protected virtual string GetPointName(Point point)
		{
			return point.Definition.Name;
		}
	}
}
