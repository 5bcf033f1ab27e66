// Stand-in for the VB runtime's colour enum (VBRUN.ColorConstants), which is not to be had
// here: only the members the program calls, at their OLE (0x00BBGGRR) values.
namespace VBRUN
{
    public enum ColorConstants : int
    {
        vbWhite = 0xFFFFFF
    }
}
