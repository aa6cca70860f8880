/*
 * Input for a leaf: a slash-separated Path, a Name used as the header, and a visibility flag.
 */
namespace Solvano.GenericAppTree.Contracts
{
    public interface IAppTreeDataProvider
    {
        string Path { get; }
        string Name { get; }
        bool CanBeDisplayed { get; }
    }
}
