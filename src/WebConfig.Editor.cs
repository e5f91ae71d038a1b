/*
 * Declares two enums; AttributeType numbers its members explicitly from zero.
 */
using System.Windows.Forms;

namespace WebConfigEditor
{
	public enum AttributeType
	{
		KEY = 0,
		NAME = 1,
		NONE=2
	}

	/// <summary>
	/// Implicit values: ADMIN is 0, USER is 1.
	/// </summary>
	public enum USERTYPE
	{
		ADMIN,
		USER
	}
}
