/*
 * View contract: each view exposes its identity, a saveable state and a vertical offset. It is set
 * up through Initialize with a parameter bag and handles commands from a source view through
 * Process.
 */
using Telmero.Common.Commands;

namespace Telmero.Common.View
{
	public interface IView
	{
		#region Properties

		ViewIdentity ViewIdentity { get; }
		IViewState ViewState { get; set; }
		double VerticalOffset { get; set; }

		#endregion

		void Initialize(ICommandParam param);
		void Process(IView source, ICommand command);
	}

	/// <summary>
	/// Identifies each view; None comes first and so is the default value 0.
	/// </summary>
	public enum ViewIdentity
	{
		None,
		WelcomeContainer,
		CreateGameContainer,
		PlayerWizardContainer,
		WizardStep1,
		WizardStep2,
		WizardStep3,
		WizardStep4,
		WizardStep5,
		MainContainer,
		LoadGameContainer,
		Clock,
		Scheduler,
		Menu,
		Context,
		LeftPanel,
		Relations,
		Lore,
		Familar,
		AbilityActionInfo,
		LocationInfo,
		SpellInfo,
		CharacterInfo,
		InstructorInfo,
		ItemInfo,
		MonsterInfo,
		PhemeInfo,
		Clique,
		Inventory,
		Storyline,
		Duel,
		DuelFeedback,
		Shop,
		Feedback,
		Confirmation,
		LocationInventory,
		CharacterControlScheduler,
		EmotionInfo
	}
}
