/*
 * Carries only the int id of the dynamic form placed on a page.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.DynamicForms
{
    public interface IDynamicFormsPageForm
    {
        int DynamicFormId { get; set; }
    }
}
