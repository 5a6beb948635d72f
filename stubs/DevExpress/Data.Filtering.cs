// Stand-in for DevExpress.Data.Filtering (the filter criteria set on chart series), written from
// the project's calls only. Keeps the criteria; evaluates nothing.
namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal }

    public partial class CriteriaOperator
    {
        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right) => new GroupOperator(left, right);
    }

    public partial class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) { PropertyName = propertyName; Value = value; OperatorType = type; }
        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }
    }

    public partial class GroupOperator : CriteriaOperator
    {
        public GroupOperator(params CriteriaOperator[] operands) { Operands = operands; }
        public CriteriaOperator[] Operands { get; }
    }
}
