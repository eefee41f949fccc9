using System.Collections.Generic;
using Autodesk.Revit.DB;
using VelroTia.ElementExtentions.StorageClasses;
using VelroTia.Geometry;
using Xunit;

namespace VelroTia.Tests
{
    public class StorageAndGeometryTests
    {
        [Fact]
        public void LineComparerKeepsOneOfTwoEqualLines()
        {
            var set = new HashSet<Line>(new LineComparer())
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 10, 0)),
            };
            Assert.Equal(2, set.Count);
            Assert.True(LineUtils.AreLinesEqual(null, null));
            Assert.False(LineUtils.AreLinesEqual(null, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
            Assert.False(LineUtils.AreLinesEqual(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)), Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1.001, 0, 0))));
        }

        [Fact]
        public void DeleteRemovesOnlyTheFirstPairingOfTheElement()
        {
            var doc = new Document();
            Element wall = doc.Add(new Element()), window = doc.Add(new Element()), door = doc.Add(new Element());
            var data = new InsertedElementData();
            data.AddItem(wall, window);
            var second = data.AddItem(door, window);

            data.Delete(wall);
            Assert.Equal(2, data.Items.Count);

            data.Delete(window);
            Assert.Equal(new[] { second }, data.Items);
        }
    }
}
