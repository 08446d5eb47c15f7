namespace CodePlex.Resourceful {
	/// <summary>
	/// An action on one item.
	/// </summary>
	public delegate void Operation<T>(T item);
}
