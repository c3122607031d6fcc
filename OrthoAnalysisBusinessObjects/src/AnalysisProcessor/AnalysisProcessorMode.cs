/*
 * Two processor modes; structure undo and redo go through the processor only in Structure mode.
 */
using System.Windows.Forms;
using OrthoAnalysisBusinessObjects;
using Common;

namespace AnalysisProcessor
{
    public enum AnalysisProcessorMode
    {
        Analysis,
        Structure,
    }
}
