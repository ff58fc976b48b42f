/*
 * Plain enumerations; NOTICE_LEVEL_STATUS counts from 1, so PROGRESS is 2 and FINISH 3.
 */
namespace DllNoticeViewMan
{
	using System;
	using System.Drawing;

	public enum NOTICE_INPUT_MODE
	{
		NONE,
		NEW,
		ADD,
		UPDATE
	}

	public enum NOTICE_LEVEL_STATUS
	{
		TO_DO = 1,
		PROGRESS,
		FINISH
	}

	public enum NOTICE_LIST_TYPE
	{
		DAY,
		MONTH,
		NEW,
		SEARCH
	}

}
