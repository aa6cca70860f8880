/*
 * Code-behind for a XAML resource dictionary; the constructor loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Solvano.GenericAppTree
{
    public partial class Style : ResourceDictionary
    {
        public Style()
        {
            InitializeComponent();
        }
    }
}
