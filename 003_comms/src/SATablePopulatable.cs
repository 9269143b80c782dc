/// <summary>
/// A table cell that fills itself from one data item; SAPooledUITable calls Populate for each
/// cell it lays out.
/// </summary>
public interface SATablePopulatable<T>
{
	void Populate(T data);
}
