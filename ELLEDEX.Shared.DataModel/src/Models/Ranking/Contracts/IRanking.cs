namespace ELLEDEX.Shared.DataModel.Models.Ranking.Contracts {
	///	<summary>
	/// Defines <c>IRanking</c> model.
	///</summary>
	public interface IRanking {
		/// <summary>
		/// Ranked ordered result of 'Usage Category'.
		/// </summary>
		int Rank { get; set; }
	}
}
