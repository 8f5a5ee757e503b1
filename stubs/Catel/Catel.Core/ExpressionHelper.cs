// Stand-in for Catel (Catel.Core): property names from lambda expressions.
using System;
using System.Linq.Expressions;

namespace Catel
{
    public static class ExpressionHelper
    {
        /// <summary>Name of the property a lambda such as () => Name reads.</summary>
        public static string GetPropertyName(LambdaExpression propertyExpression)
        {
            var body = propertyExpression.Body;
            if (body is UnaryExpression unary)
                body = unary.Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression does not read a property", nameof(propertyExpression));
            return member.Member.Name;
        }

        public static string GetPropertyName<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            return GetPropertyName((LambdaExpression)propertyExpression);
        }
    }
}

namespace Catel.Reflection
{
    public static class ExpressionHelper
    {
        public static string GetPropertyName<TModel>(Expression<Func<TModel, object>> propertyExpression)
        {
            return Catel.ExpressionHelper.GetPropertyName(propertyExpression);
        }
    }
}
