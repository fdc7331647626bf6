/*
 * Lists the kinds of node a selection may accept. The folder browse passes Any to the folder
 * chooser.
 */
using System.Windows.Forms;


using Mitanor.Interfaces;

using PriraTor.Plugins.Mitanor.Forms;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Mitanor
{
    enum CanSelectType_Enum
    {
        Class,
        ClassOrFolder,
        Container,
        Folder,
        Any

    }
}
