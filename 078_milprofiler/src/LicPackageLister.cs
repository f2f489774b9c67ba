using System.Collections.Generic;

namespace LicPackageLister
{
    /// <summary>
    /// Reads the license usage word of a trace: the owner of the license in its high byte and
    /// one bit per package used below it. The names of the packages are not in the trace, so a
    /// package is given by its bit.
    /// </summary>
    public class LicensePackageLister
    {
        public List<string> GetUsedPackages(ulong modules, out int owner)
        {
            owner = (int)(modules >> 56);
            var packages = new List<string>();
            for (int bit = 0; bit < 56; bit++)
            {
                if ((modules & (1UL << bit)) != 0)
                    packages.Add("0x" + (1UL << bit).ToString("X"));
            }
            return packages;
        }

        public string GetOwnerAsText(int owner)
        {
            return owner == 0 ? "" : " (" + owner + ")";
        }
    }
}
