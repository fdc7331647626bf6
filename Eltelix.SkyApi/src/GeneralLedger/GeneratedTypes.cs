// Written from their uses: the generated types that the GeneralLedger models name and no file holds,
// in their plainest form (no model reads a member of them).
namespace Eltelix.SkyApi.GeneralLedger
{
    public partial class JournalEntry
    {
    }

    public partial class JournalEntryBatch
    {
    }

    public partial class BudgetLine
    {
    }

    public enum CreateAttachmentType
    {
    }

    public enum CreateJournalEntryTypeCode
    {
    }

    public enum CreateJournalEntryEncumbrance
    {
    }

    public enum CreateJournalEntryBatchBatchStatus
    {
    }

    public enum EditJournalEntryBatchBatchStatus
    {
    }

    public enum BudgetScenarioDetailCategory
    {
    }

    public enum BudgetAccountDetailBudgetCategory
    {
    }

    public enum BudgetProjectDetailBudgetCategory
    {
    }

    public enum BudgetGrantDetailBudgetCategory
    {
    }

    public enum CreateScenarioIdStatus
    {
    }

    public enum BudgetDetailBudgetType
    {
    }

    public enum BudgetDetailStatus
    {
    }

    public enum FinalizeBatchAddStatus
    {
    }

    public enum JournalEntryBatchSummaryBatchStatus
    {
    }
}
