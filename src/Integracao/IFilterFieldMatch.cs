/*
 * One filter condition: a field, its alias, an operator and a value, with CompareValueFrom testing
 * a source object against it and returning a bool. Equal is 0, so it is the default operator.
 */
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages.Integracao
{
    public enum FilterOperator
    {
        Equal,
        Contains,
        NotEqual,
        LessThan,
        GreaterThan,
        LessOrEqual,
        GreaterOrEqual,
        IsNull,
        NotIsNull
    }
    
    public interface IFilterFieldMatch
    {
        string Field { get; set; }
        string Alias { get; set; }
        FilterOperator Operator { get; set; }
        object Value { get; set; }
        bool CompareValueFrom(object source);
    }
}
