/*
 * Scans each failure message raised in a Revit transaction and picks rollback or continue.
 * Rollback follows three or more resolution attempts on a failure (with a dialog) or a
 * CannotMakeTypeCB failure.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace QuadeNix.Revit.Extentions.Forms;

/// <summary>
/// 에러 발생시 스킵 해주는 IFailuresPreprocessor 함수
/// </summary>
public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public  FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failures = failuresAccessor.GetFailureMessages();

        foreach (var f in failures)
        {
            //We Have Three Tries, at the most.

            if (failuresAccessor.GetAttemptedResolutionTypes(f).Count >= 3)
            {
                // Only this retry-limit case shows a dialog.
                Autodesk.Revit.UI.TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }


            if (f.GetFailureDefinitionId() == Autodesk.Revit.DB.BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                // This case rolls back without a dialog.
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
    
        // Also reached when there are no failure messages.
        return FailureProcessingResult.Continue;
    }
}
