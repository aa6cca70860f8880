using System.Windows;
using System.Windows.Controls;

namespace Solvano.GenericAppTree
{
    public class Style : ResourceDictionary
    {
        public Style()
        {
        }
    }
}
