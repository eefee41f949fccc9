/*
 * Runs the startProtected action only when Licenses.IsSpLicenceValid returns true for the supplied
 * check callback.
 */
using Ac.Gui.Forms;
using System;

namespace VelroTia.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                    startProtected();
            }
            catch (Exception ex)
            {
                // An exception from the check or from startProtected is passed here and not
                // rethrown.
                ExceptionHandler.Show(ex);
            }
        }
    }
}
