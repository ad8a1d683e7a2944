using System;
using System.IO;
using System.Text;
using Xunit;

/// <summary>
/// Load and the current folder are static, so these tests stay in one class, which xunit runs one
/// test at a time; each gets a folder of its own with tables under Assets/Resources/Tables.
/// </summary>
public class TableBytesLoaderTests : IDisposable
{
    private readonly string m_oldFolder = Directory.GetCurrentDirectory();
    private readonly string m_folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public TableBytesLoaderTests()
    {
        string tables = Path.Combine(m_folder, "Assets", "Resources", "Tables");
        Directory.CreateDirectory(tables);
        File.WriteAllBytes(Path.Combine(tables, "Role.bytes"), new byte[] { 1, 2, 3 });
        File.WriteAllText(Path.Combine(tables, "Deadman.txt"), "deadman");
        Directory.SetCurrentDirectory(m_folder);
    }

    public void Dispose()
    {
        TableBytesLoader.Load = null;
        Directory.SetCurrentDirectory(m_oldFolder);
        Directory.Delete(m_folder, true);
    }

    [Fact]
    public void DefaultLoaderReadsTablesFromResources()
    {
        Assert.Equal(new byte[] { 1, 2, 3 }, TableBytesLoader.Load("Role"));
        Assert.Equal(Encoding.UTF8.GetBytes("deadman"), TableBytesLoader.Load("Deadman"));
        Assert.Null(TableBytesLoader.Load("Goods"));
    }

    [Fact]
    public void AssignedLoaderIsUsedUntilNullRestoresTheDefault()
    {
        TableBytesLoader.Load = name => Encoding.UTF8.GetBytes("own " + name);
        Assert.Equal(Encoding.UTF8.GetBytes("own Role"), TableBytesLoader.Load("Role"));

        TableBytesLoader.Load = null;
        Assert.Equal(new byte[] { 1, 2, 3 }, TableBytesLoader.Load("Role"));
    }
}
