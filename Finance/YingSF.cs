namespace Finance
{
	public enum YingSF : int
	{
		应收及应付 = 0,
		应收 = 1,
		应付 = 2,
		/// <summary>
		/// Kept well apart from 0, which means both directions, not none.
		/// </summary>
		未选择 = 999,
	}
}
