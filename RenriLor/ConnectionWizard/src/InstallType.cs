/*
 * Install location codes with the same values as MainProgram.KindInstallLocation: JP 0, WW 1.
 */
namespace RenriLor
{
    public class InstallType
    {
        public const int JP = 0;
        public const int WW = 1;
    }
}
