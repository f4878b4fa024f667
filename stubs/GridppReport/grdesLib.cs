// Stand-in for grdesLib, the Grid++Report designer's COM library: only the enumerations the code passes.
namespace grdesLib
{
    public enum GRDesignerAction
    {
        grdActionUndo = 1, grdActionRedo, grdActionCutObject, grdActionCopyObject, grdActionPasteObject, grdActionDeleteObject,
        grdActionSelectAll, grdActionFormatPageAutoSize, grdActionBuildFields, grdActionBuildColumns, grdActionPageSetup,
        grdActionEditQuery, grdActionBandEditSetup, grdActionFieldsEditCollection, grdActionGroupsEditCollection,
        grdActionColumnsEditCollection, grdActionParamsEditCollection, grdActionInsertPageHeaderBand, grdActionInsertPageFooterBand,
        actionReportHeader, actionReportFooter, actionDetailRow, actionGroup, actionColumnHeader, actionField, actionParameter,
        actionAlignLefts, actionAlignCentres, actionAlignRights, actionAlignTops, actionAlignMiddles, actionAlignBottoms,
        actionAlignGrid, actionSameWidth, actionSameHeight, actionSameBoth, actionSameGrid, actionLSpaceEqually,
        actionLSpaceIncrease, actionLSpaceDecrease, actionLSpaceRemove, actionVSpaceEqually, actionVSpaceIncrease,
        actionVSpaceDecrease, actionVSpaceRemove, actionBringToFront, actionSendToBack
    }

    public enum GRDesignerObjectType
    {
        grdObjectTypeStaticBox = 1, grdObjectTypeMemoBox, grdObjectTypeFieldBox, grdObjectTypeSummaryBox, grdObjectTypeSystemBox,
        grdObjectTypeRichTextBox, grdObjectTypeShape, grdObjectTypeLine, grdObjectTypePictureBox, grdObjectTypeSubreport
    }

    public enum GRDesignerWindowLayout { grdWindowLayoutLeft = 1, grdWindowLayoutRight = 2 }
}
