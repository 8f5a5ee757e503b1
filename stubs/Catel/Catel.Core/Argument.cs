// Stand-in for Catel (Catel.Core): argument checks, written from the calls in this tree.
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Catel
{
    /// <summary>Argument checks that throw when an argument is not valid.</summary>
    public static class Argument
    {
        public static void IsNotNull(string paramName, object paramValue)
        {
            if (paramValue == null)
                throw new ArgumentNullException(paramName);
        }

        public static void IsNotNull<T>(Expression<Func<T>> expression)
        {
            string name;
            object value = Evaluate(expression, out name);
            IsNotNull(name, value);
        }

        public static void IsNotNullOrEmpty(string paramName, string paramValue)
        {
            if (string.IsNullOrEmpty(paramValue))
                throw new ArgumentException("Argument cannot be null or empty", paramName);
        }

        public static void IsNotNullOrWhitespace(string paramName, string paramValue)
        {
            if (string.IsNullOrWhiteSpace(paramValue))
                throw new ArgumentException("Argument cannot be null or whitespace", paramName);
        }

        /// <summary>Reads the value a lambda such as () => param captures, without compiling it where it can.</summary>
        internal static object Evaluate<T>(Expression<Func<T>> expression, out string name)
        {
            var body = expression.Body;
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
                body = unary.Operand;
            var member = body as MemberExpression;
            name = member != null ? member.Member.Name : body.ToString();
            if (member != null && member.Expression is ConstantExpression constant)
            {
                if (member.Member is FieldInfo field)
                    return field.GetValue(constant.Value);
                if (member.Member is PropertyInfo property)
                    return property.GetValue(constant.Value, null);
            }
            return expression.Compile()();
        }
    }
}
