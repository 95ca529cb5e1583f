/*
 * xUnit tests of the domain module's startup order and of SafetyInspectionRecord. A new record
 * keeps its constructor values and starts open with empty close fields. Selected text properties
 * accept exactly their length limit but reject one character more.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Volo.Abp;
using Volo.Abp.Domain;
using Xunit;
using Zalvotia.Ics.SafetyInspection.Records;

namespace Zalvotia.Ics.SafetyInspection.Tests;

public class SafetyInspectionDomainTests
{
    [Fact]
    public void Module_starts_after_the_modules_it_depends_on()
    {
        using var application = AbpApplicationFactory.Create<SafetyInspectionDomainModule>();
        application.Initialize();
        var types = application.Modules.Select(module => module.Type).ToList();
        // The shared module's definitions load before the domain module.
        Assert.Contains(typeof(AbpDddDomainModule), types);
        Assert.Contains(typeof(SafetyInspectionDomainSharedModule), types);
        // ABP lists modules in dependency order, so the created module comes last only when its
        // dependencies load first.
        Assert.Equal(typeof(SafetyInspectionDomainModule), types.Last());
    }

    [Fact]
    public void New_record_keeps_its_fields_and_is_open()
    {
        var id = Guid.NewGuid();
        var time = new DateTime(2026, 12, 13, 9, 30, 0);
        var record = new SafetyInspectionRecord(id, "Loose handrail", "Stair 3", time, "Lin", "pics/1.jpg");
        // The tuple comparison checks all six constructor values in one assertion.
        Assert.Equal((id, "Loose handrail", "Stair 3", time, "Lin", "pics/1.jpg"),
            (record.Id, record.Title, record.Position, record.RecordTime, record.UserName, record.PicUrl));
        Assert.False(record.IsClosed);
        // Unset close fields default to DateTime.MinValue, Guid.Empty and empty strings, not null.
        Assert.Equal((DateTime.MinValue, Guid.Empty, "", "", "", ""),
            (record.CloseTime, record.CloserId, record.CloserName, record.ProblemReason, record.TreatmentMethod, record.ProcessingResults));
    }

    [Theory]
    [InlineData(nameof(SafetyInspectionRecord.Title), 1024)]
    [InlineData(nameof(SafetyInspectionRecord.CloserName), 64)]
    [InlineData(nameof(SafetyInspectionRecord.ProblemReason), 2048)]
    public void Text_fields_keep_their_length_limits(string member, int limit)
    {
        // The other text fields stay short, so only the property under test can fail validation.
        var record = new SafetyInspectionRecord(Guid.NewGuid(), "Title", "Position", DateTime.Now, "User", "Picture");
        var property = typeof(SafetyInspectionRecord).GetProperty(member)!;
        var context = new ValidationContext(record);
        var results = new List<ValidationResult>();

        // For CloserName, 64 characters must pass and 65 must fail.
        property.SetValue(record, new string('x', limit));
        Assert.True(Validator.TryValidateObject(record, context, results, true));

        property.SetValue(record, new string('x', limit + 1));
        // The shared results list is still empty after the passing call, so it holds only this
        // failure.
        Assert.False(Validator.TryValidateObject(record, context, results, true));
        // The single error must name the tested property.
        Assert.Equal(member, Assert.Single(Assert.Single(results).MemberNames));
    }
}
