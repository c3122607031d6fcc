/*
 * Visitor callbacks, one for each kind of analysis object plus one for the processor;
 * implementations may leave any of them empty.
 */
using AnalysisProcessor;

namespace OrthoAnalysisBusinessObjects
{
	public interface IOrthoAnalysisVisitor
	{
		void VisitAnalysis (Analysis analysis);
        void VisitPoint(Point point);
        void VisitPlane(Plane plane);
		void VisitAngle (Angle angle);
		void VisitRelation (Relation relation);
        void VisitStructure(FacialStructure structure);

		void VisitProcessor(AnalysisProcessor.AnalysisProcessor processor);
	}
}
