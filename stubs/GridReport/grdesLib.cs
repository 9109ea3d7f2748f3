// Stand-in for the Grid++Report designer enums (grdesLib).
namespace grdesLib
{
    public enum GRDesignerAction
    {
        gdaAddColumn, gdaAddField, gdaAddParameter, gdaAlignBottom, gdaAlignCenter, gdaAlignGrid, gdaAlignLeft,
        gdaAlignMiddle, gdaAlignRight, gdaAlignTop, gdaBringToFront, gdaHSpaceDecrease, gdaHSpaceEqually,
        gdaHSpaceIncrease, gdaHSpaceRemove, gdaSameHeight, gdaSameSize, gdaSameWidth, gdaSentToBack, gdaSizeToGrid,
        gdaVSpaceDecrease, gdaVSpaceEqually, gdaVSpaceIncrease, gdaVSpaceRemove, grdaAutoResize, grdaBuildColumns,
        grdaBuildFields, grdaColumnCollection, grdaColumnTitleLayout, grdaCopy, grdaCut, grdaDatabaseQuery, grdaDelete,
        grdaDetailGrid, grdaFieldCollection, grdaGroup, grdaGroupCollection, grdaPageFooter, grdaPageHeader,
        grdaParameterCollection, grdaPaste, grdaRedo, grdaReportFooter, grdaReportHeader, grdaReportProperty,
        grdaSelectAll, grdaUndo
    }
    public enum GRDesignerWindowLayout { grdwlLeft, grdwlRight }
}
