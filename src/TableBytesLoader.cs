using UnityEngine;

/// <summary>
/// 二进制表加载
/// </summary>
public class TableBytesLoader
{
    /// <summary>
    /// 加载方式
    /// </summary>
    /// <param name="tableName"></param>
    /// <returns></returns>
    public delegate byte[] TableLoaderDelegate(string tableName);
    /// <summary>
    /// 加载
    /// </summary>
    public static TableLoaderDelegate Load
    {
        // When no loader is set, or null is assigned, this returns DefaultLoader, so assigning
        // null restores the default. The setting is static and affects every caller.
        get { return m_loader == null ? DefaultLoader : m_loader; }
        set { m_loader = value; }
    }

    private static TableLoaderDelegate m_loader = null;
    /// <summary>
    /// 默认方式
    /// </summary>
    /// <param name="tableName"></param>
    /// <returns></returns>
    static byte[] DefaultLoader(string tableName)
    {
        // Resources paths leave out the extension, and the table must sit in a Tables folder under
        // Resources.
        TextAsset textAsset = Resources.Load<TextAsset>(string.Format("Tables/{0}", tableName));
        if (null == textAsset)
        {
            // A missing table yields null, not an empty array, so callers must check for it.
            return null;
        }

        return textAsset.bytes;
    }
}
