/// <summary>
/// 019 UGAnalGroup's test for an empty value.
/// </summary>
public class SIUtil
{
    public static bool IsEmpty(string str)
    {
        return str == null || str.Trim() == "";
    }
}
