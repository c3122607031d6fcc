/*
 * A reversible action: Undo reverses it and Redo applies it again.
 */
namespace OrthoAnalysisBusinessObjects.ActionCommands
{
    public interface IActionCommand
    {
        void Undo();
        void Redo();
    }
}
