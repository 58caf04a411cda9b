namespace Common
{
	/// <summary>
	/// Token modes of the macro parser's tokens, and the token types of the command components
	/// offered as suggestions.
	/// </summary>
	public enum CommandTokenType
	{
		UNIDENTIFIED,
		EMPTY,
		WORD,
		Message,
		CmdToken_Cmd_CMatrixSetCrosspointCmd,
		TOKEN_TYPE_COMMAND,
		TOKEN_TYPE_OBJECT,
		TOKEN_TYPE_PROPERTY,
		TOKEN_TYPE_TAG,
		TOKEN_INVALID,
		TOKEN_TYPE_SEQ,
		TOKEN_TYPE_COMMENT,
		TOKEN_TYPE_WHITESPACE,
		TOKEN_TYPE_STRING_LITERAL,
		TOKEN_TYPE_SYMBOL_LITERAL,
		TOKEN_TYPE_NUMERIC_LITERAL,
		TOKEN_TYPE_FLOAT_LITERAL,
		EOF,
		Command,
		Verb,
		RoutableLocation,
		Property,
		Value,
		Node,
		File,
		Address,
		Timing,
		Text,
		TextRange,
		Boolean,
		Unit,
		Number,
		Enumeration,
		// A command noun ("route" in "set route ..."): the command text writes it as a command word.
		Noun = Command
	}
}
