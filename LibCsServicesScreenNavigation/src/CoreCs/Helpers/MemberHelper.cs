using System;
using System.Linq.Expressions;

namespace CoreCs.Helpers
{
    /// <summary>
    /// Gets the name of a member from an expression such as <c>() => Property</c>.
    /// </summary>
    public static class MemberHelper<T>
    {
        public static string ExtractPropertyName(Expression<Func<T>> PropertyExpression)
        {
            Expression body = PropertyExpression.Body;
            if (body.NodeType == ExpressionType.Convert || body.NodeType == ExpressionType.ConvertChecked)
                body = ((UnaryExpression)body).Operand;

            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("Expression is not a member access", "PropertyExpression");
            return member.Member.Name;
        }
    }
}
