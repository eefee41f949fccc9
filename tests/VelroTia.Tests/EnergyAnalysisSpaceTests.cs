using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using VelroTia.Revit.BuildingEnergy.Analysis.EnergyData;
using Xunit;

namespace VelroTia.Tests
{
    public class EnergyAnalysisSpaceTests
    {
        [Fact]
        public void WrapsEachSurfaceAndSetNullValuesZeroesTheResults()
        {
            var doc = new Document();
            var room = doc.Add(new SpatialElement());
            room.AddParameter("Q", StorageType.Double).Set(5.0);
            room.AddParameter("Psi_c", StorageType.Double).Set(1.5);
            room.AddParameter("Qve_we", StorageType.Integer).Set(7);
            room.AddParameter("Name", StorageType.Double).Set(3.0);
            var surfaces = new[] { doc.Add(new EnergyAnalysisSurface()), doc.Add(new EnergyAnalysisSurface()) };

            var space = new agaEnergyAnalysisSpace(room, doc.Add(new EnergyAnalysisSpace(surfaces)), 2);
            Assert.Equal(surfaces, space.Surfaces.Select(s => s.EnergyElement));
            Assert.All(space.Surfaces, s => Assert.Same(room, s.SpatialElement));
            Assert.All(space.Surfaces, s => Assert.Equal(2, s.MinusCount));

            space.SetNullValues();
            Assert.Equal(0, room.LookupParameter("Q").AsDouble());
            Assert.Equal(0, room.LookupParameter("Psi_c").AsDouble());
            Assert.Equal(0, room.LookupParameter("Qve_we").AsInteger());
            Assert.Equal(3.0, room.LookupParameter("Name").AsDouble());
        }
    }
}
