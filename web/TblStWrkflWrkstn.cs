/*
 * Maps the TblStWrkflWrkstn table for LINQ to SQL, one row per instance. Each property maps to a
 * column of the same name, since no Column attribute gives a name. ID is the database-generated
 * key, and every other column is an int flag or code.
 */
using System.Data.Linq.Mapping;

/// <summary>The screens and forms a group works with in one product mode (DsMd), each as a code.</summary>
[Table(Name = "TblStWrkflWrkstn")]
public class TblStWrkflWrkstn
{
    /// <summary>
    /// The database assigns ID on insert, and LINQ to SQL reads it back into the object after
    /// SubmitChanges.
    /// </summary>
    [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
    /// <summary>
    /// UpdateCheck.Never, here and on every later column, keeps these columns out of the WHERE
    /// clause of LINQ to SQL updates and deletes. Rows are matched by ID alone, and a concurrent
    /// edit is overwritten instead of raising a ChangeConflictException.
    /// </summary>
    [Column(UpdateCheck = UpdateCheck.Never)] public int UserGrpID { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int DsMd { get; set; }
    /// <summary>
    /// Every column from here on is a non-nullable int. A NULL in any of them makes LINQ to SQL
    /// throw when the row is materialized, rather than reading zero.
    /// </summary>
    [Column(UpdateCheck = UpdateCheck.Never)] public int HomeScn { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int PendR { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Tkt { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Req { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Prb { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Chg { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Ast { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Quote { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Vendor { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int AdHocTask { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int RecurTask { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Survey { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int ConfigMtrl { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int FormDsgn { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int TypDesign { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int New_Req_Add { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int RqAssn { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int RqOwn { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int ChgAssn { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int ProbAssn { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int RqResv { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int Report { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int StaDash { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int NewFrmRq { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int NewFrmTkt { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int NewFrmAst { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int NewFrmPrb { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int NewFrmChg { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int NewFrmQt { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int NewFrmVendor { get; set; }
    [Column(UpdateCheck = UpdateCheck.Never)] public int NewSurvey { get; set; }
}
