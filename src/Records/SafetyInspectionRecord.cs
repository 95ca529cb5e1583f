/*
 * Stores one safety inspection entry with ABP full auditing: the reported title, position, time,
 * reporter name and picture link, then closure data and follow-up text. The public constructor
 * takes only the reported fields and starts the entry open, giving every closure and follow-up
 * field a placeholder value so none is null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;

namespace Zalvotia.Ics.SafetyInspection.Records;

public class SafetyInspectionRecord : FullAuditedEntity<Guid>
{
    [MaxLength(SafetyInspectionDbProperties.MaxLength_Name)]
    public string Title { get; set; }

    [MaxLength(SafetyInspectionDbProperties.MaxLength_Name)]
    public string Position { get; set; }

    public DateTime RecordTime { get; set; }

    [MaxLength(SafetyInspectionDbProperties.MaxLength_Name)]
    public string UserName { get; set; }

    [MaxLength(SafetyInspectionDbProperties.MaxLength_Name)]
    public string PicUrl { get; set; }

    public bool IsClosed { get; set; }

    /// <summary>
    /// This is not nullable, so the constructor leaves it at DateTime.MinValue until the entry is
    /// closed.
    /// </summary>
    public DateTime CloseTime { get; set; }

    public Guid CloserId { get; set; }

    /// <summary>
    /// Capped at MaxLength_Code (64), unlike the 1024-character limit on the name fields.
    /// </summary>
    [MaxLength(SafetyInspectionDbProperties.MaxLength_Code)]
    public string CloserName { get; set; }

    [MaxLength(2048)]//2K
    public string ProblemReason { get; set; }

    [MaxLength(2048)]//2K
    public string TreatmentMethod { get; set; }

    [MaxLength(2048)]//2K
    public string ProcessingResults { get; set; }

    protected SafetyInspectionRecord()
    {

    }

    public SafetyInspectionRecord(Guid id, string title, string position, DateTime recordTime, string userName, string picUrl) : base(id)
    {
        Title = title;
        Position = position;
        RecordTime = recordTime;
        UserName = userName;
        PicUrl = picUrl;
        IsClosed = false;
        CloseTime = DateTime.MinValue;
        CloserId = Guid.Empty;
        CloserName = "";
        ProblemReason = "";
        TreatmentMethod = "";
        ProcessingResults = "";
    }
}
