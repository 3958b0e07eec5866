/*
 * Checks the GFC writer used by the export. Each written entity gets the next number from 1, and
 * the number is returned so other entities can refer to it. The file holds a header line with the
 * schema and product, then one line per entity as #n=Type(Field=value,…). Entity objects keep
 * their values after writing: has-flags tell whether a field was set, and Ptr accessors give back
 * the written entity behind a stored number.
 */
using System.IO;
using Xunit;

namespace Revit2GFC.Tests
{
    public class GfcWriterTests
    {
        [Fact]
        public void WriterNumbersEntitiesAndWritesTheirFields()
        {
            string path = Path.GetTempFileName();
            var writer = new braletor.objectbufnet.Writer();
            Assert.True(writer.open(path, false, "GFC3X0", "Revit2GFC"));

            // as RevitWriter.WriteString and WriteCoordinate3d do
            var str = new NGfc2String();
            str.setValue("1F");
            // Numbers follow write order: the name string gets 1, the origin vector 2 and the
            // coordinates 3. The vector has to be written before the coordinates so its number
            // exists to pass to setOrigin.
            int nameId = writer.writeEntity(str);
            var coords = new NGfc2Coordinates3d();
            var origin = new NGfc2Vector3d();
            origin.setX(1.5); origin.setY(0); origin.setZ(-2);
            coords.setOrigin(writer.writeEntity(origin));
            int coordsId = writer.writeEntity(coords);

            var floor = new NGfc2Floor();
            floor.setName(nameId);
            floor.setHeight(3000.5);
            floor.setStdFloorCount(2);
            floor.setFirstFloorFlag(true);
            Assert.Equal(4, writer.writeEntity(floor));
            writer.close();

            Assert.Equal(new[] { 1, 3 }, new[] { nameId, coordsId });
            // Y=0 is printed because it was set explicitly. The boolean is written as .T., and
            // references appear as bare numbers, as in Origin=2 and Name=1.
            Assert.Equal(new[] {
                "GFC(Schema='GFC3X0',Product='Revit2GFC')",
                "#1=NGfc2String(Value='1F')",
                "#2=NGfc2Vector3d(X=1.5,Y=0,Z=-2)",
                "#3=NGfc2Coordinates3d(Origin=2)",
                "#4=NGfc2Floor(Name=1,Height=3000.5,StdFloorCount=2,FirstFloorFlag=.T.)" }, File.ReadAllLines(path));
            // The getters still return the values that were set, after writing and closing.
            Assert.Equal(1, floor.getName());
            Assert.Equal(3000.5, floor.getHeight());
            Assert.Equal(2, floor.getStdFloorCount());
            Assert.True(floor.getFirstFloorFlag());
            Assert.Equal(-2, origin.getZ());
            File.Delete(path);
        }

        [Fact]
        public void HasIsFalseUntilSetAndPtrFollowsTheWrittenNumber()
        {
            var floor = new NGfc2Floor();
            Assert.False(floor.hasHeight());
            floor.setHeight(2800);
            Assert.True(floor.hasHeight());
            Assert.False(floor.hasName());
            // Name 5 is a plain number here; nothing numbered 5 is written in this file.
            floor.setName(5);

            string path = Path.GetTempFileName();
            var writer = new braletor.objectbufnet.Writer();
            writer.open(path, true, "GFC3X0", "Revit2GFC");
            var rel = new NGfc2RelAggregates();
            // The floor is the first entity written, so it gets 1 and the relation stores only
            // that number. After close, getRelatedObjectsPtr(0) maps it back to the same floor
            // object, whose Name is still the 5 set above.
            rel.addRelatedObjects(writer.writeEntity(floor));
            var coords = new NGfc2Coordinates3d();
            Assert.False(coords.hasOrigin());
            var origin = new NGfc2Vector3d();
            origin.setY(7);
            // The origin is written second and gets 2; getOriginPtr later maps that number back to
            // the object whose Y was set to 7.
            coords.setOrigin(writer.writeEntity(origin));
            writer.close();

            Assert.Equal(1, rel.getRelatedObjectsCount());
            Assert.Equal(5, rel.getRelatedObjectsPtr(0).getName());
            Assert.Equal(7, coords.getOriginPtr().getY());
            File.Delete(path);
        }
    }
}
