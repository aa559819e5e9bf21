/*
 * Supplies the text that Telerik RadGridView shows in its menus, dialogs and placeholders,
 * answering each RadGridStringId with a fixed literal. Filter captions, context-menu items and
 * several form labels are in French, while many dialog, expression-builder and operator strings
 * return English text. The class holds no state, so one instance can serve every grid. Ids not
 * listed in the switch come back as an empty string.
 */
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

namespace CaldaRix
{
    /// <summary>
    /// Inherits all other behaviour from RadGridLocalizationProvider and replaces only the string
    /// lookup.
    /// </summary>
    public class RadGridViewFR : RadGridLocalizationProvider
    {
        /// <summary>
        /// The grid calls this for each label it draws. The result depends on the id alone, and
        /// base.GetLocalizedString is never called, so no id falls back to the library's own text.
        /// </summary>
        public override string GetLocalizedString(string id)
        {
            // The case labels are RadGridStringId constants compared with the string id, so
            // matching is exact and case-sensitive. A duplicated id would not compile, and case
            // order has no effect because every branch returns.
            switch (id)
            {
                #region FilterMenu

                // FilterFunction ids name the comparisons offered in a column's filter menu, so
                // they are written as full French phrases with spaces.
                case RadGridStringId.FilterFunctionsBetween:
                    return "Entre";
                case RadGridStringId.FilterFunctionContains:
                    return "Contient";
                case RadGridStringId.FilterFunctionDoesNotContain:
                    return "Ne contient pas";
                case RadGridStringId.FilterFunctionEndsWith:
                    return "Se termine par";
                case RadGridStringId.FilterFunctionEqualTo:
                    return "Est égal à";
                case RadGridStringId.FilterFunctionGreaterThan:
                    return "Plus grand que";
                case RadGridStringId.FilterFunctionGreaterThanOrEqualTo:
                    return "Plus grand ou égal que";
                case RadGridStringId.FilterFunctionIsEmpty:
                    return "Est vide";
                case RadGridStringId.FilterFunctionIsNull:
                    // Null tests are worded as "indéfini" rather than a literal "null", here and
                    // in the matching operator and selection entries.
                    return "Est indéfini";
                case RadGridStringId.FilterFunctionLessThan:
                    return "Plus petit que";
                case RadGridStringId.FilterFunctionLessThanOrEqualTo:
                    return "Plus petit ou égal que";
                case RadGridStringId.FilterFunctionNoFilter:
                    return "Aucun filtre";
                case RadGridStringId.FilterFunctionNotBetween:
                    return "N'est pas entre";
                case RadGridStringId.FilterFunctionNotEqualTo:
                    return "N'est pas égal à";
                case RadGridStringId.FilterFunctionNotIsEmpty:
                    return "N'est pas vide";
                case RadGridStringId.FilterFunctionNotIsNull:
                    return "N'est pas indéfini";
                case RadGridStringId.FilterFunctionStartsWith:
                    return "Commence par";
                case RadGridStringId.FilterFunctionsCustom:
                    // The custom filter entry keeps the English word "Custom", as do the matching
                    // operator and menu item below.
                    return "Custom";

                // FilterOperator ids return compact operator names without spaces. They are French
                // from Between through LessThanOrEqualTo, e.g. "NeContientPas" for DoesNotContain,
                // rather than the phrases used for the filter functions above.
                case RadGridStringId.FilterOperatorBetween:
                    return "Entre";
                case RadGridStringId.FilterOperatorContains:
                    return "Contient";
                case RadGridStringId.FilterOperatorDoesNotContain:
                    return "NeContientPas";
                case RadGridStringId.FilterOperatorEndsWith:
                    return "SeTerminePar";
                case RadGridStringId.FilterOperatorEqualTo:
                    return "EstEgal";
                case RadGridStringId.FilterOperatorGreaterThan:
                    return "EstPlusGrand";
                case RadGridStringId.FilterOperatorGreaterThanOrEqualTo:
                    return "EstPlusGrandOuEgal";
                case RadGridStringId.FilterOperatorIsEmpty:
                    return "EstVide";
                case RadGridStringId.FilterOperatorIsNull:
                    return "EstIndéfini";
                case RadGridStringId.FilterOperatorLessThan:
                    return "EstPlusPetitQue";
                case RadGridStringId.FilterOperatorLessThanOrEqualTo:
                    return "EstPlusPetitOuEgal";
                case RadGridStringId.FilterOperatorNoFilter:
                    // NoFilter is the only operator given a spaced phrase, identical to the
                    // FilterFunctionNoFilter caption.
                    return "Aucun filtre";
                case RadGridStringId.FilterOperatorNotBetween:
                    // From NotBetween onward the operator names stay in English, including the
                    // Like and ContainedIn operators, which have no filter-function counterpart
                    // here.
                    return "NotBetween";
                case RadGridStringId.FilterOperatorNotEqualTo:
                    return "NotEquals";
                case RadGridStringId.FilterOperatorNotIsEmpty:
                    return "NotEmpty";
                case RadGridStringId.FilterOperatorNotIsNull:
                    return "NotNull";
                case RadGridStringId.FilterOperatorStartsWith:
                    return "StartsWith";
                case RadGridStringId.FilterOperatorIsLike:
                    return "Like";
                case RadGridStringId.FilterOperatorNotIsLike:
                    return "NotLike";
                case RadGridStringId.FilterOperatorIsContainedIn:
                    return "ContainedIn";
                case RadGridStringId.FilterOperatorNotIsContainedIn:
                    return "NotContainedIn";
                case RadGridStringId.FilterOperatorCustom:
                    return "Custom";

                // Captions and buttons of the custom filter dialog, all in English.
                case RadGridStringId.CustomFilterMenuItem:
                    return "Custom";
                case RadGridStringId.CustomFilterDialogCaption:
                    // {0} is a composite-format placeholder; a translation must keep it so the
                    // formatted caption still has a slot for its value.
                    return "RadGridView Filter Dialog [{0}]";
                case RadGridStringId.CustomFilterDialogLabel:
                    return "Show rows where:";
                case RadGridStringId.CustomFilterDialogRbAnd:
                    return "And";
                case RadGridStringId.CustomFilterDialogRbOr:
                    return "Or";
                case RadGridStringId.CustomFilterDialogBtnOk:
                    return "OK";
                case RadGridStringId.CustomFilterDialogBtnCancel:
                    return "Cancel";
                case RadGridStringId.CustomFilterDialogCheckBoxNot:
                    return "Not";
                case RadGridStringId.CustomFilterDialogTrue:
                    return "True";
                case RadGridStringId.CustomFilterDialogFalse:
                    return "False";
                // The FilterMenu ids label the list-style filter popup, mostly in French: the
                // available filters, the search box, clearing, OK/Cancel and the select-all
                // entries.
                case RadGridStringId.FilterMenuAvailableFilters:
                    return "Filtres disponibles";
                case RadGridStringId.FilterMenuSearchBoxText:
                    // This is the text of the popup's search box.
                    return "Recherche en cours...";
                case RadGridStringId.FilterMenuClearFilters:
                    return "Annuler le filtre";
                case RadGridStringId.FilterMenuButtonOK:
                    return "OK";
                case RadGridStringId.FilterMenuButtonCancel:
                    return "Annuler";
                case RadGridStringId.FilterMenuSelectionAll:
                    return "Tout";
                case RadGridStringId.FilterMenuSelectionAllSearched:
                    return "Tous les résultats";
                case RadGridStringId.FilterMenuSelectionNull:
                    return "Indéfini";
                case RadGridStringId.FilterMenuSelectionNotNull:
                    // The not-null selection returns the English "Not Null", while its null
                    // counterpart just above is French.
                    return "Not Null";
                // Date shortcuts and the composite filter's logical operators are English; AND, OR
                // and NOT are written in upper case.
                case RadGridStringId.FilterListFiltersByDates:
                    return "Filter by specific dates:";
                case RadGridStringId.FilterFunctionToday:
                    return "Today";
                case RadGridStringId.FilterFunctionYesterday:
                    return "Yesterday";
                case RadGridStringId.FilterFunctionDuringLast7days:
                    return "During last 7 days";
                case RadGridStringId.FilterLogicalOperatorAnd:
                    return "AND";
                case RadGridStringId.FilterLogicalOperatorOr:
                    return "OR";
                case RadGridStringId.FilterCompositeNotOperator:
                    return "NOT";
                #endregion
                #region ContextMenu
                // Context-menu entries for rows and column headers, all in French except the
                // column chooser item.
                case RadGridStringId.DeleteRowMenuItem:
                    return "Supprimer la ligne";
                case RadGridStringId.SortAscendingMenuItem:
                    return "Tri croissant";
                case RadGridStringId.SortDescendingMenuItem:
                    return "Tri décroissant";
                case RadGridStringId.ClearSortingMenuItem:
                    return "Annuler le tri";
                case RadGridStringId.ConditionalFormattingMenuItem:
                    return "Formatage conditionnel";
                case RadGridStringId.GroupByThisColumnMenuItem:
                    return "Grouper sur cette colonne";
                case RadGridStringId.UngroupThisColumn:
                    return "Dégrouper cette colonne";
                case RadGridStringId.ColumnChooserMenuItem:
                    return "Column Chooser";
                case RadGridStringId.HideMenuItem:
                    return "Cacher la colonne";
                case RadGridStringId.HideGroupMenuItem:
                    return "Cacher le groupe";
                // Unpinning a column and unpinning a row share the same label.
                case RadGridStringId.UnpinMenuItem:
                    return "Aucun épinglement";
                case RadGridStringId.UnpinRowMenuItem:
                    return "Aucun épinglement";
                case RadGridStringId.PinMenuItem:
                    // PinMenuItem is the parent entry; the four Pin…At entries below name the
                    // pinned position.
                    return "Etat épingle";
                case RadGridStringId.PinAtLeftMenuItem:
                    return "Epinglé à gauche";
                case RadGridStringId.PinAtRightMenuItem:
                    return "Epinglé à droite";
                case RadGridStringId.PinAtBottomMenuItem:
                    return "Epinglé en bas";
                case RadGridStringId.PinAtTopMenuItem:
                    return "Epinglé au dessus";
                case RadGridStringId.BestFitMenuItem:
                    return "Largeurs optimales";
                case RadGridStringId.PasteMenuItem:
                    return "Coller";
                case RadGridStringId.EditMenuItem:
                    return "Editer";
                case RadGridStringId.ClearValueMenuItem:
                    return "Effacer la valeur";
                case RadGridStringId.CopyMenuItem:
                    return "Copier";
                case RadGridStringId.CutMenuItem:
                    return "Couper";
                // Placeholder text of the grid's new-row line.
                case RadGridStringId.AddNewRowString:
                    return "Cliquer ici pour ajouter une ligne";
                // This conditional-formatting id sits in the context-menu region; regions only
                // group the code for reading and do not affect matching.
                case RadGridStringId.ConditionalFormattingSortAlphabetically:
                    return "Trier les colonnes alphabétiquement";


                #endregion ContextMenu
                #region ConditionalFormattingForm

                // The conditional-formatting rules dialog mixes French labels for values, rules
                // and buttons with English headings and checkbox texts.
                case RadGridStringId.ConditionalFormattingCaption:
                    return "Conditional Formatting Rules Manager";
                case RadGridStringId.ConditionalFormattingLblColumn:
                    return "Format only cells with";
                case RadGridStringId.ConditionalFormattingLblName:
                    return "Rule name";
                case RadGridStringId.ConditionalFormattingLblType:
                    return "Valeur de la cellule";
                case RadGridStringId.ConditionalFormattingLblValue1:
                    return "Valeur 1";
                case RadGridStringId.ConditionalFormattingLblValue2:
                    return "Valeur 2";
                case RadGridStringId.ConditionalFormattingGrpConditions:
                    return "Règles";
                case RadGridStringId.ConditionalFormattingGrpProperties:
                    return "Propriétés de la règle";
                case RadGridStringId.ConditionalFormattingChkApplyToRow:
                    return "Apply this formatting to entire row";
                case RadGridStringId.ConditionalFormattingChkApplyOnSelectedRows:
                    return "Apply this formatting if the row is selected";
                case RadGridStringId.ConditionalFormattingBtnAdd:
                    return "Ajouter une nouvelle règle";
                case RadGridStringId.ConditionalFormattingBtnRemove:
                    return "Supprimer";
                case RadGridStringId.ConditionalFormattingBtnOK:
                    return "OK";
                case RadGridStringId.ConditionalFormattingBtnCancel:
                    return "Annuler";
                case RadGridStringId.ConditionalFormattingBtnApply:
                    return "Appliquer";
                case RadGridStringId.ConditionalFormattingRuleApplyOn:
                    return "Rule applies to";
                case RadGridStringId.ConditionalFormattingRuleCondition:
                    return "Condition";
                case RadGridStringId.ConditionalFormattingRuleExpression:
                    return "Expression";
                case RadGridStringId.ConditionalFormattingRuleChooseOne:
                    return "[Choose one]";
                // Rule descriptions carry [Value1] and [Value2] tokens exactly as written; a
                // translation should keep these tokens unchanged.
                case RadGridStringId.ConditionalFormattingRuleEqualTo:
                    return "equals to [Value1]";
                case RadGridStringId.ConditionalFormattingRuleNotEqualTo:
                    return "is not equal to [Value1]";
                case RadGridStringId.ConditionalFormattingRuleStartsWith:
                    return "starts with [Value1]";
                case RadGridStringId.ConditionalFormattingRuleEndsWith:
                    return "ends with [Value1]";
                case RadGridStringId.ConditionalFormattingRuleContains:
                    return "contains [Value1]";
                case RadGridStringId.ConditionalFormattingRuleNotContains:
                    return "does not contain [Value1]";
                case RadGridStringId.ConditionalFormattingRuleGreaterThan:
                    return "is greater than [Value1]";
                case RadGridStringId.ConditionalFormattingRuleGreaterThanOrEqualTo:
                    return "is greater than or equal [Value1]";
                case RadGridStringId.ConditionalFormattingRuleLessThan:
                    return "is less than [Value1]";
                case RadGridStringId.ConditionalFormattingRuleLessThanOrEqualTo:
                    return "is less than or equal to [Value1]";
                case RadGridStringId.ConditionalFormattingRuleBetween:
                    return "is between [Value1] and [Value2]";
                case RadGridStringId.ConditionalFormattingRuleNotBetween:
                    return "is not between [Value1] and [Value1]";
                case RadGridStringId.ConditionalFormattingLblFormat:
                    return "Format";
                case RadGridStringId.ConditionalFormattingBtnExpression:
                    return "Expression editor";
                case RadGridStringId.ConditionalFormattingTextBoxExpression:
                    return "Expression";
                // Property-grid entries return the property names themselves, which stay as single
                // English identifiers without spaces.
                case RadGridStringId.ConditionalFormattingPropertyGridCaseSensitive:
                    return "CaseSensitive";
                case RadGridStringId.ConditionalFormattingPropertyGridCellBackColor:
                    return "CellBackColor";
                case RadGridStringId.ConditionalFormattingPropertyGridCellForeColor:
                    return "CellForeColor";
                case RadGridStringId.ConditionalFormattingPropertyGridEnabled:
                    return "Enabled";
                case RadGridStringId.ConditionalFormattingPropertyGridRowBackColor:
                    return "RowBackColor";
                case RadGridStringId.ConditionalFormattingPropertyGridRowForeColor:
                    return "RowForeColor";
                case RadGridStringId.ConditionalFormattingPropertyGridRowTextAlignment:
                    return "RowTextAlignment";
                case RadGridStringId.ConditionalFormattingPropertyGridTextAlignment:
                    return "TextAlignment";
                #endregion
                #region ColumnChooser
                case RadGridStringId.ColumnChooserFormCaption:
                    return "Column Chooser";
                case RadGridStringId.ColumnChooserFormMessage:
                    // Each \n starts a new line, so the column chooser message shows on three
                    // lines.
                    return "Drag a column header from the\ngrid here to remove it from\nthe current view.";
                #endregion
                #region GroupPanel
                // Grouping panel texts stay in English.
                case RadGridStringId.GroupingPanelDefaultMessage:
                    return "Drag a column here to group by this column.";
                case RadGridStringId.GroupingPanelHeader:
                    return "Group by:";
                #endregion
                #region TableViewDefinition
                // Shown in place of rows when the grid has no data.
                case RadGridStringId.NoDataText:
                    return "Aucune donnée";
                #endregion
                #region FilterByCriteriaGroup
                // Error caption and message of the composite filter form, in English.
                case RadGridStringId.CompositeFilterFormErrorCaption:
                    return "Filter Error";
                case RadGridStringId.CompositeFilterFormInvalidFilter:
                    return "The composite filter descriptor is not valid.";
                #endregion

                #region ExpressionForm
                // All expression-builder entries are in English: the function categories, the
                // panes and the operator tooltips.
                case RadGridStringId.ExpressionMenuItem:
                    return "Expression";
                case RadGridStringId.ExpressionFormTitle:
                    return "Expression Builder";
                case RadGridStringId.ExpressionFormFunctions:
                    return "Functions";
                case RadGridStringId.ExpressionFormFunctionsText:
                    return "Text";
                case RadGridStringId.ExpressionFormFunctionsAggregate:
                    return "Aggregate";
                case RadGridStringId.ExpressionFormFunctionsDateTime:
                    return "Date-Time";
                case RadGridStringId.ExpressionFormFunctionsLogical:
                    return "Logical";
                case RadGridStringId.ExpressionFormFunctionsMath:
                    return "Math";
                case RadGridStringId.ExpressionFormFunctionsOther:
                    return "Other";
                case RadGridStringId.ExpressionFormOperators:
                    return "Operators";
                case RadGridStringId.ExpressionFormConstants:
                    return "Constants";
                case RadGridStringId.ExpressionFormFields:
                    return "Fields";
                case RadGridStringId.ExpressionFormDescription:
                    return "Description";
                case RadGridStringId.ExpressionFormResultPreview:
                    return "Result preview";
                case RadGridStringId.ExpressionFormTooltipPlus:
                    return "Plus";
                case RadGridStringId.ExpressionFormTooltipMinus:
                    return "Minus";
                case RadGridStringId.ExpressionFormTooltipMultiply:
                    return "Multiply";
                case RadGridStringId.ExpressionFormTooltipDivide:
                    return "Divide";
                case RadGridStringId.ExpressionFormTooltipModulo:
                    return "Modulo";
                case RadGridStringId.ExpressionFormTooltipEqual:
                    return "Equal";
                case RadGridStringId.ExpressionFormTooltipNotEqual:
                    return "Not Equal";
                case RadGridStringId.ExpressionFormTooltipLess:
                    return "Less";
                case RadGridStringId.ExpressionFormTooltipLessOrEqual:
                    return "Less Or Equal";
                case RadGridStringId.ExpressionFormTooltipGreaterOrEqual:
                    return "Greater Or Equal";
                case RadGridStringId.ExpressionFormTooltipGreater:
                    return "Greater";
                case RadGridStringId.ExpressionFormTooltipAnd:
                    // The escaped quotes put the operator in double quotes, so the tooltip reads
                    // Logical "AND".
                    return "Logical \"AND\"";
                case RadGridStringId.ExpressionFormTooltipOr:
                    return "Logical \"OR\"";
                case RadGridStringId.ExpressionFormTooltipNot:
                    return "Logical \"NOT\"";
                // The And, Or and Not buttons get an empty string, so this provider gives them no
                // caption text.
                case RadGridStringId.ExpressionFormAndButton:
                    return string.Empty;
                case RadGridStringId.ExpressionFormOrButton:
                    return string.Empty;
                case RadGridStringId.ExpressionFormNotButton:
                    return string.Empty;
                // OK is the same in both languages, while Cancel here is English, unlike the
                // "Annuler" used in the filter menu and the formatting form.
                case RadGridStringId.ExpressionFormOKButton:
                    return "OK";
                case RadGridStringId.ExpressionFormCancelButton:
                    return "Cancel";

                #endregion ExpressionForm
                // Any id not matched above, including any the library defines but this switch
                // omits, gets an empty string, which leaves that element without text.
                default:
                    return string.Empty;
            }

        }

    }
}
