using System.Windows.Forms;
using GestureEngine.Postures;
using AxDIAMONDTOUCHLib;

namespace GestureEngine
{
}
