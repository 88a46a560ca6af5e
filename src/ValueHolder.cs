using System;

/// <summary>
/// 値型の値を保持するクラス
/// </summary>
internal sealed class ValueHolder : ValueBase
{
	private object value;

	/// <summary>
	/// 初期処理
	/// </summary>
	/// <param name="val">値型の値</param>
	public ValueHolder(object val)
	{

		if ((val != null) && (!(val is System.ValueType)))
		{
			throw new System.ArgumentException();
		}

		value = val;
	}

	/// <summary>
	/// 保持している値を取得する
	/// </summary>
	/// <returns></returns>
	public object ReadStoredValue()
	{
		return value;
	}

	/// <summary>
	/// 値を設定する
	/// </summary>
	/// <param name="val">値型の値</param>
	public void WriteStoredValue(object val)
	{

		if ((val != null) && (!(val is System.ValueType)))
		{
			throw new System.ArgumentException();
		}

		value = val;
	}

	#region ValueBase メンバ

	/// <summary>
	/// 保持している値を取得する
	/// </summary>
	/// <returns></returns>
	public override object GetBoxedValue()
	{
		return ReadStoredValue();
	}

	/// <summary>
	/// 値を設定する
	/// </summary>
	/// <param name="val">値型の値</param>
	public override void Apply(object val)
	{
		WriteStoredValue(val);
	}

	/// <summary>
	/// 値の種別を取得する
	/// </summary>
	/// <returns></returns>
	public override ValueKind GetTypeCode()
	{
		return ValueKind.ValueType;
	}

	/// <summary>
	/// 他の値の内容を取り込む
	/// </summary>
	/// <param name="obj">取り込む値</param>
	/// <returns></returns>
	public override ValueBase Merge(ValueBase obj)
	{
		Tag(obj.Tag());

		switch (obj.GetTypeCode())
		{
			case ValueKind.ValueType:
				if (ReadStoredValue() != null)
				{
					object tmp = ((ValueHolder)obj).ReadStoredValue();
					Type typ = ReadStoredValue().GetType();

					if ((tmp != null) && !typ.IsPrimitive && !typ.IsEnum && typ.IsAssignableFrom(tmp.GetType()))
					{
						System.Reflection.FieldInfo[] fis = typ.GetFields(System.Reflection.BindingFlags.Instance |
									System.Reflection.BindingFlags.Public |
									System.Reflection.BindingFlags.NonPublic |
									System.Reflection.BindingFlags.FlattenHierarchy |
									System.Reflection.BindingFlags.GetField |
									System.Reflection.BindingFlags.SetField);

						foreach (System.Reflection.FieldInfo fi in fis)
						{
							fi.SetValue(ReadStoredValue(), fi.GetValue(tmp));
						}
						break;
					}

					WriteStoredValue(tmp);
				}
				else
				{
					WriteStoredValue(((ValueHolder)obj).ReadStoredValue());
				}
				break;

			case ValueKind.Reference:
				WriteStoredValue(((ValueHolder2)obj).GetStoredValue());
				break;

			case ValueKind.Object:
			default:
				WriteStoredValue(obj.GetBoxedValue());
				break;
		}

		return this;
	}

	/// <summary>
	/// 複製を作成する
	/// </summary>
	/// <returns></returns>
	public override ValueBase Clone()
	{
		ValueHolder copy = new ValueHolder(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(value));
		copy.Tag(Tag());
		return copy;
	}

	#endregion

}
