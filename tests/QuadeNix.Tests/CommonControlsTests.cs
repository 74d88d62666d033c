using System;
using System.IO;
using QuadeNix.CommonControls.HelperClasses;
using Xunit;

namespace QuadeNix.Tests;

public class CommonControlsTests
{
    public class Sample
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    [Fact]
    public void JsonDeserializerReadsWhatItWritesAndGivesDefaultForBadJson()
    {
        var read = JsonDeserializer<Sample>.DeserializeJson("{\"Name\":\"wall\",\"Count\":2}");
        Assert.Equal("wall", read.Name);
        Assert.Equal(2, read.Count);
        Assert.Null(JsonDeserializer<Sample>.DeserializeJson("{\"Name\":"));

        var back = JsonDeserializer<Sample>.DeserializeJson(JsonDeserializer<Sample>.Serialize(new Sample { Name = "beam", Count = 3 }));
        Assert.Equal("beam", back.Name);
        Assert.Equal(3, back.Count);
    }

    [Fact]
    public void JsonDeserializerReadsFilesAndFileUrls()
    {
        var one = Path.GetTempFileName();
        var list = Path.GetTempFileName();
        var bad = Path.GetTempFileName();
        try
        {
            File.WriteAllText(one, "{\"Name\":\"wall\",\"Count\":1}");
            File.WriteAllText(list, "[{\"Name\":\"a\"},{\"Name\":\"b\"}]");
            File.WriteAllText(bad, "not json");

            Assert.Equal("wall", JsonDeserializer<Sample>.DeserializeJsonFromPath(one).Name);
            Assert.Equal(new[] { "a", "b" }, JsonDeserializer<Sample>.DeserializeJsonFromPathList(list).ConvertAll(s => s.Name));
            Assert.Equal(1, JsonDeserializer<Sample>.DeserializeJsonFromUrl(new Uri(one).AbsoluteUri).Count);
            Assert.Null(JsonDeserializer<Sample>.DeserializeJsonFromUrl(new Uri(bad).AbsoluteUri));
        }
        finally
        {
            File.Delete(one);
            File.Delete(list);
            File.Delete(bad);
        }
    }
}
