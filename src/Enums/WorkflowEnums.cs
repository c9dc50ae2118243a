/*
 * Status enums for workflows and workflow tasks, counting from zero, so Active is 1 in
 * WorkflowStatus but 0 in WorkflowTaskStatus.
 */
using Ardalis.SmartEnum;

namespace Governance.Utilities.Enums
{
    public enum WorkflowStatus
    {
        NotStarted,
        Active,
        Terminated,
        Complete,
    }

    public enum WorkflowTaskStatus
    {
        Active,
        Terminated,
        Complete
    }
}
