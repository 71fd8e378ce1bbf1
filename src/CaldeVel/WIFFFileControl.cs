/*
 * Acts as a factory for WIFFFile objects. GetWiffFileObject opens a new WIFFFile on the given path
 * on each call, and the sample argument does not affect the result. IsFileOpened always reports
 * false.
 */
using ExploreDataObjects;
using System.Runtime.InteropServices;

namespace CaldeVel
{ 
    [ComVisible(true), Guid("6565AD88-9352-41ab-8238-4AE6F0F898F4"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class WIFFFileControl: FMANWiffFileControl, IFMANWiffFileControl
    {
        public bool IsFileOpened(string str)
        {
            return false;
        }

        public FMANWiffFile GetWiffFileObject(string path, int sample)
        {
            return new WIFFFile(path);
        }
    }
}
