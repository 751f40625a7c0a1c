using System.Data.Linq.Mapping;

/// <summary>An analyst or group whose settings UGGrpSetting.aspx keeps (the view usergroup over tblusergrp).</summary>
[Table(Name = "UserGroup")]
public class LnqUserGroup
{
    [Column(IsPrimaryKey = true)] public int ID { get; set; }
    [Column] public string Title { get; set; }
}
