using System;
using VelroTia.Licensing;
using Xunit;

namespace VelroTia.Tests
{
    public class LicensesTests
    {
        private const string Warning = "VelroTia: You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void RefusalShowsTheWarningAndNeverRunsTheTool()
        {
            var ran = false;
            bool? launched = null, valid = null;

            var boxes = ModalDialogs.CloseAll(() =>
            {
                Licenses.LaunchProtectedTool(() => { Licenses.CheckForExcel2RLicense(); ran = true; });
                launched = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForCutOpeningProLicense(); ran = true; return true; });
                valid = Licenses.IsSpLicenceValid(Licenses.CheckForCncExporterLicense);
                LicencingValidation.StartIfValid(() => ran = true, Licenses.CheckForCncMetalExporterLicense);
            });

            Assert.False(ran);
            Assert.False(launched);
            Assert.False(valid);
            Assert.Equal(new[] { Warning, Warning, Warning, Warning }, boxes);
        }

        [Fact]
        public void OtherFailureGoesToTheErrorBoxAndNullShowsNothing()
        {
            bool? launched = null;
            var boxes = ModalDialogs.CloseAll(() =>
            {
                launched = Licenses.LaunchProtectedToolFunction(() => throw new InvalidOperationException("disk full"));
                Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("no model"));
            });
            Assert.False(launched);
            Assert.Equal(new[] { "Error: disk full", "Error: no model" }, boxes);

            var nullBoxes = ModalDialogs.CloseAll(() =>
            {
                Licenses.LaunchProtectedTool(null);
                Assert.False(Licenses.LaunchProtectedToolFunction(null));
                Assert.False(Licenses.IsSpLicenceValid(null));
            });
            Assert.Empty(nullBoxes);
        }

        [Fact]
        public void DistributorConfigurationReadsAddsInOrder()
        {
            var xml = "<configuration><startup /><appSettings><add key=\"server\" value=\"localhost\" /><add value=\"7070\" /></appSettings><other a=\"1\" /></configuration>";
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(DistributorConfiguration));
            var config = (DistributorConfiguration)serializer.Deserialize(new System.IO.StringReader(xml));

            Assert.Equal(2, config.AppSettings.Adds.Count);
            Assert.Equal("server", config.AppSettings.Adds[0].Key);
            Assert.Equal("localhost", config.AppSettings.Adds[0].Value);
            Assert.Null(config.AppSettings.Adds[1].Key);
            Assert.Equal("7070", config.AppSettings.Adds[1].Value);
        }
    }
}
