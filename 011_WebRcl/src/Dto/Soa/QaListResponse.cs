/*
 * Models a Q&A list reply. QaListResponse is a success envelope whose Result gives a total count
 * and the current items. Each item has a category, author, source, contact, audit and BPM flags,
 * and its platform and tag lists.
 */
namespace Web.Rcl.Dto.Soa;

public class QaListResponse
{
    public QaListResult Result { get; set; }
    public bool Success { get; set; }
    /// <summary>
    /// Error is untyped, so its shape is whatever the deserializer produced.
    /// </summary>
    public object Error { get; set; }

}
 
public class QaListResult
{
    public int TotalCount { get; set; }
    public List<QaListResultItem> Items { get; set; }
}

public class QaListResultItem
{
    public Guid Id { get; set; }
    public Guid CategoryId { get; set; }
    public string CategoryName { get; set; }
    public int Type { get; set; }
    public string Name { get; set; }
    public DateTime CreationTime { get; set; }
    public string CreateName { get; set; }
    public string Source { get; set; }
    public string Contact { get; set; }
    public bool IsAuditing { get; set; }
    public bool IsForBPM { get; set; }
    public List<QaListResultPlatform> Platforms { get; set; }
    public List<QaListResultTag> Tags { get; set; }
}
 
public class QaListResultPlatform
{
    /// <summary>
    /// Platform ids are int, unlike the Guid ids of items and tags.
    /// </summary>
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
}

public class QaListResultTag
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}
