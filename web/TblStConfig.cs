using System.Data.Linq.Mapping;

/// <summary>One setting (Param: an enumUGrpSetting name) of one analyst or group (ObjID: tblusergrp.id).</summary>
[Table(Name = "TblStConfig")]
public class TblStConfig
{
    [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public string Param { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int ObjID { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public string Val { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int? ValChoiceID { get; set; }
}
