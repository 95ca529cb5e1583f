/*
 * Starts the safety-inspection domain module and prints the names of the loaded modules. It then
 * builds a record from command-line arguments, closes it, validates it and prints the outcome.
 */
#:project ../src/Zalvotia.Ics.SafetyInspection.Domain.csproj
#:property PublishAot=false
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Zalvotia.Ics.SafetyInspection;
using Zalvotia.Ics.SafetyInspection.Records;

using var application = AbpApplicationFactory.Create<SafetyInspectionDomainModule>();
application.Initialize();
Console.WriteLine(string.Join(" ", application.Modules.Select(module => module.Type.Name)));

// Needs at least five arguments. The first four are title, position, user name and picture path,
// and the record starts open.
var finding = new SafetyInspectionRecord(Guid.NewGuid(), args[0], args[1], DateTime.Now, args[2], args[3]);
Console.WriteLine($"{finding.Id} {finding.Title} {finding.Position} {finding.UserName} IsClosed={finding.IsClosed}");

finding.IsClosed = true;
finding.CloseTime = DateTime.Now;
finding.CloserId = Guid.NewGuid();
finding.CloserName = args[4];
var errors = new List<ValidationResult>();
// Passing true checks every property's attributes, not only the required ones. Each failure, such
// as an over-long closer name, is printed below.
if (Validator.TryValidateObject(finding, new ValidationContext(finding), errors, true))
    Console.WriteLine($"Closed by {finding.CloserName}");
errors.ForEach(error => Console.WriteLine(error.ErrorMessage));
application.Shutdown();
