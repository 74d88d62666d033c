namespace QuadeNix.GeometryAnalyzer.Models;

public class CutInfo
{
}

public class FaceInfo
{
}
