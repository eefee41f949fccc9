/*
 * Wraps one Revit EnergyAnalysisSpace together with the SpatialElement it belongs to, and builds
 * one surface wrapper for each analytical surface the space reports. The constructor passes the
 * same spatial element and minusCount unchanged to every surface wrapper. Additional objects are
 * attached later through AddAdditionalObject, which creates its list on first use. SetNullValues
 * works only on the spatial element: it writes zero into a long, fixed set of energy parameters
 * through the SetParameterValue extension, and it does not touch the surfaces or the additional
 * objects.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using VelroTia.ElementUtils;
using VelroTia.Revit.Extentions.Common;

namespace VelroTia.Revit.BuildingEnergy.Analysis.EnergyData
{
    /// <summary>
    /// Holds the Revit objects for one analysed space, plus the wrappers derived from them. The
    /// base type agaEnergyDataBase adds nothing that this class uses directly.
    /// </summary>
    public class agaEnergyAnalysisSpace : agaEnergyDataBase
    {
        /// <summary>
        /// The energy analysis space passed to the constructor. Its analytical surfaces are read
        /// only once, during construction, so later changes to the space are not reflected in
        /// Surfaces.
        /// </summary>
        public EnergyAnalysisSpace EnergyElement;
        /// <summary>
        /// The spatial element that SetNullValues writes to and that is handed to every surface
        /// wrapper. It is never null-checked here, so a null value fails only when SetNullValues is
        /// called.
        /// </summary>
        public SpatialElement SpatialElement;
        /// <summary>
        /// Filled only in the constructor, with one entry per analytical surface, in the order
        /// GetAnalyticalSurfaces returns them. It is an empty list, never null, when the space
        /// reports no surfaces.
        /// </summary>
        public List<agaEnergyAnalysisSurface> Surfaces;
        /// <summary>
        /// Stays null until the first AddAdditionalObject call, so any reader must check for null
        /// before enumerating.
        /// </summary>
        public List<agaEnergyAnalysisAdditionalObject> AdditionalObjects;
        /// <summary>
        /// Not assigned anywhere in this class, so it keeps the default false unless outside code
        /// sets it.
        /// </summary>
        public bool IsUnheted;

        /// <summary>
        /// Like IsUnheted, this is never set here and defaults to false.
        /// </summary>
        public bool Agregation;
        /// <summary>
        /// A null space throws at GetAnalyticalSurfaces before any surface is added. minusCount is
        /// not used by this class itself; it is only forwarded to each surface wrapper.
        /// </summary>
        public agaEnergyAnalysisSpace(SpatialElement spatialElement, EnergyAnalysisSpace space, int minusCount)
        {
            EnergyElement = space;
            SpatialElement = spatialElement;

            // A fresh list is created on every construction, so two wrappers built for the same
            // space never share surface objects.
            this.Surfaces = new List<agaEnergyAnalysisSurface>();
            // ToList materialises the returned surfaces before the loop runs. For example, a space
            // that reports six analytical surfaces ends with Surfaces.Count equal to 6.
            foreach (var analyticalSurface in space.GetAnalyticalSurfaces().ToList())
            {
                // Every surface receives the same spatialElement and minusCount, so all surfaces
                // of one space share the same context.
                Surfaces.Add(new agaEnergyAnalysisSurface(spatialElement, analyticalSurface, minusCount));
            }

        }

        /// <summary>
        /// Appends without any check for duplicates or null. Adding the same object twice stores it
        /// twice, and a null argument is stored as a null entry.
        /// </summary>
        public void AddAdditionalObject(agaEnergyAnalysisAdditionalObject AdditionalObject)
        {
            // Creates the list lazily, so a space that never receives additional objects keeps
            // AdditionalObjects as null rather than an empty list.
            if (this.AdditionalObjects == null)
            {
                this.AdditionalObjects = new List<agaEnergyAnalysisAdditionalObject>();
            }

            // Insertion order is preserved, so readers see the objects in the order they were
            // added.
            this.AdditionalObjects.Add(AdditionalObject);
        }


        /// <summary>
        /// Sets every listed energy parameter on the spatial element to the integer 0, one call per
        /// parameter name. Surfaces, AdditionalObjects and both flags are left unchanged. The calls
        /// run one after another with no rollback here, so if one of them throws, the earlier
        /// parameters are already zero and the later ones keep their old values.
        /// </summary>
        public void SetNullValues()
        {
            // Uses a short local alias only, so every following line targets this one element.
            SpatialElement s = this.SpatialElement;
            // The first group, up to Tau, holds single names with no suffixed variants. The only
            // exceptions are the EtaGnc, EtaGnh and gama families, which also carry _wd and, for
            // some, _we versions.
            s.SetParameterValue(EnergyParametersConstantsBE.Am_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.ared_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.dt_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.dw_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.EtaGnc_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.EtaGnc_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.EtaGnh_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.EtaGnh_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.EtaGnh_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.EtaHr_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.alphaH_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.gama_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.gama_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.gama_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Dkc_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Tau_ParameterName, 0);
            // The H names form a group that runs from Hde to Hve, with no suffixed variants.
            s.SetParameterValue(EnergyParametersConstantsBE.Hde_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hel_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hev_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hg_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hge_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hgi_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hin_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hnv_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hpsi_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Htr_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Hve_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Cm_ParameterName, 0);
            // The Fi names form a group, each set once, again with no suffixed variants.
            s.SetParameterValue(EnergyParametersConstantsBE.Fi_ap_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Fi_gain_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Fi_oc_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Fi_sol_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Fi_sop_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Fi_em_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Fi_hc_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Fi_eq_ParameterName, 0);
            // The P and Psi names follow, each written once.
            s.SetParameterValue(EnergyParametersConstantsBE.P_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Pde_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Pel_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Pev_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Pg_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Ph_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Pin_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Pnv_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Ppsi_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Prh_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Psi_b_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Psi_c_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Psi_gf_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Psi_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Psi_s_ParameterName, 0);
            // From here on, most Q names appear as triples: the base name, then _wd, then _we. The
            // exceptions are Qca, Qcu, Qha and Qhu, which are single. A new triple quantity needs
            // all three lines to keep the pattern.
            s.SetParameterValue(EnergyParametersConstantsBE.Q_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Q_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Q_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qap_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qap_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qap_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qc_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qc_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qc_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qca_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qcu_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qde_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qde_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qde_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qel_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qel_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qel_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qem_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qem_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qem_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qeq_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qeq_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qeq_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qev_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qev_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qev_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qg_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qg_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qg_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qgain_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qgain_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qgain_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qh_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qh_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qh_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qha_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qhu_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qhw_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qhw_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qhw_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qin_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qin_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qin_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qint_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qint_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qint_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qnv_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qnv_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qnv_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qoc_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qoc_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qoc_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qpsi_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qpsi_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qpsi_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qso_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qso_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qso_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qsol_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qsol_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qsol_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qsop_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qsop_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qsop_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qtr_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qtr_wd_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qtr_we_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qve_ParameterName, 0);
            s.SetParameterValue(EnergyParametersConstantsBE.Qve_wd_ParameterName, 0);
            // This is the last write. Any parameter not named in this method keeps whatever value
            // it had before the call.
            s.SetParameterValue(EnergyParametersConstantsBE.Qve_we_ParameterName, 0);
        }
    }
    
}
