namespace ModTool.Controls
{
	public partial class InstructorSelectControl : SelectControl
	{
	}
}
