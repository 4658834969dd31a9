// Stand-in for the maker's framework (TORMETO.Framework): the attributes that map a message to
// its database table. They only keep their arguments; no data layer reads them here.
using System;
using TORMETO.Framework.Data;

namespace TORMETO.Framework.Data.AutoDataLayer.MessageAttributes
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true)]
	public class DefaultTableNameAttribute : Attribute
	{
		public static class MessagesTableNames
		{
			public const string TDESLancamento = "TDESLancamento";
			public const string VDESLancamento = "VDESLancamento";
		}

		public DefaultTableNameAttribute(string tableName) : this(tableName, null) { }

		public DefaultTableNameAttribute(string tableName, string alias)
		{
			TableName = tableName;
			Alias = alias;
		}

		public string TableName { get; private set; }
		public string Alias { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public class DataReferenceAttribute : Attribute
	{
		public DataReferenceAttribute(string fieldName) : this(null, fieldName) { }

		public DataReferenceAttribute(Type messageType) : this(messageType, null) { }

		public DataReferenceAttribute(Type messageType, string fieldName)
		{
			MessageType = messageType;
			FieldName = fieldName;
		}

		public Type MessageType { get; private set; }
		public string FieldName { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
	public class JoinAttribute : Attribute
	{
		public JoinAttribute(Type leftType, string leftField, JoinType joinType, Type rightType, string rightField)
		{
			LeftType = leftType;
			LeftField = leftField;
			JoinType = joinType;
			RightType = rightType;
			RightField = rightField;
		}

		public Type LeftType { get; private set; }
		public string LeftField { get; private set; }
		public JoinType JoinType { get; private set; }
		public Type RightType { get; private set; }
		public string RightField { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class PrimaryKeyAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class IdentityAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class NoAutoDataLayerFillAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public class NolockAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class IgnoreInsertFieldAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class IgnoreUpdateFieldAttribute : Attribute { }
}

namespace TORMETO.Framework.Data
{
	/// <summary>The kind of a join; the files spell each kind several ways, all of one value.</summary>
	public enum JoinType
	{
		Inner = 1,
		InnerJoin = Inner,
		jInner = Inner,
		INNER = Inner,
		inner = Inner,
		Inner_Join = Inner,
		INNER_JOIN = Inner,
		JoinInner = Inner,
		Join = Inner,
		Internal = Inner,
		One2One = Inner,
		Left = 2,
		LeftJoin = Left,
		LEFT_JOIN = Left,
		left = Left,
		LEFT = Left,
		Left_Join = Left,
		LeftOuter = Left,
		LeftOuterJoin = Left,
		JoinOuter = Left,
		Outer = Left,
		OUTER = Left,
		Outter = Left,
		Right = 3,
		RightOuter = Right,
		FullJoin = 4,
		NoJoin = 0,
	}
}
