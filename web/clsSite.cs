/// <summary>A site, as UGGrpSetting.aspx (007) holds one; the page calls none of its members.</summary>
public class clsSite { }
