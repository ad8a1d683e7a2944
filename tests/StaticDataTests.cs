/*
 * Checks that the row types in the loader's assembly marked for preloading share one shape, and
 * that map tables read from JSON fill their wrapped arrays. Reflection covers the first part and
 * the DataContract JSON serializer the second.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

public class StaticDataTests
{
    [Fact]
    public void PreloadedRowsAreKeyedOnTheirFirstPropertyAndFilledThroughSetters()
    {
        // Passing false to IsDefined counts only types carrying the attribute themselves, not ones
        // inheriting it.
        Type[] rows = typeof(TableBytesLoader).Assembly.GetTypes()
            .Where(t => t.IsDefined(typeof(PreLoadAttributes), false)).ToArray();
        Assert.Equal(15, rows.Length);
        foreach (Type row in rows)
        {
            // GetProperties has no set order, so sorting by metadata token makes props[0] the
            // first property declared.
            PropertyInfo[] props = row.GetProperties().OrderBy(p => p.MetadataToken).ToArray();
            // The row name is the failure message, so a failure names the row type.
            Assert.True(props[0].IsDefined(typeof(KeyPropAttributes), false), row.Name);
            Assert.DoesNotContain(props.Skip(1), p => p.IsDefined(typeof(KeyPropAttributes), false));
            // GetSetMethod with no arguments finds only public setters.
            Assert.All(props, p => Assert.NotNull(p.GetSetMethod()));
            Assert.NotNull(row.GetConstructor(Type.EmptyTypes));
        }
    }

    private static T ReadFields<T>(string json)
    {
        using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
        {
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
        }
    }

    [Fact]
    public void MapTablesAreReadIntoTheirWrappedArrays()
    {
        MapReaders map = ReadFields<MapReaders>("{\"mapReaders\":["
            + "{\"ID\":1,\"name\":\"gate\",\"x\":1.5,\"y\":2,\"z\":3,\"Rx\":4,\"Ry\":5,\"Rz\":6,\"Lx\":7,\"Ly\":8,\"Lz\":9},"
            + "{\"ID\":2,\"name\":\"well\",\"x\":-1,\"y\":0,\"z\":0.25,\"Rx\":0,\"Ry\":90,\"Rz\":0,\"Lx\":1,\"Ly\":1,\"Lz\":2}]}");
        // Boxing every field in row order compares both rows at once. Integer JSON such as "y":2
        // must come back as 2f.
        Assert.Equal(new object[] { 1, "gate", 1.5f, 2f, 3f, 4f, 5f, 6f, 7f, 8f, 9f, 2, "well", -1f, 0f, 0.25f, 0f, 90f, 0f, 1f, 1f, 2f },
            map.mapReaders.SelectMany(r => new object[] { r.ID, r.name, r.x, r.y, r.z, r.Rx, r.Ry, r.Rz, r.Lx, r.Ly, r.Lz }).ToArray());

        MapBarrierReaders barriers = ReadFields<MapBarrierReaders>(
            "{\"mapBarrierReaders\":[{\"ID\":1,\"x\":0.5,\"z\":-2},{\"ID\":2,\"x\":3,\"z\":4.75}]}");
        Assert.Equal(new object[] { 1, 0.5f, -2f, 2, 3f, 4.75f },
            barriers.mapBarrierReaders.SelectMany(b => new object[] { b.ID, b.x, b.z }).ToArray());
    }
}
