grammar Cutscene;

cutscene
	:	cutsceneBody*
	;

cutsceneBody
	:	routine
	|	LineComment
	;

routine
	:	'routine' Identifier '{' routineBody* '}'
	;

routineBody
	:	terminatedStatement
	|	LineComment
	;

terminatedStatement
	:	(statement) ';'
	;

statement
	:	'StartRoutine' Identifier	# Statement_StartRoutine
	|	'Wait' Digit	# Statement_Wait
	|	'Wait' Digit Digit	# Statement_WaitSec
	|	'CreateActor' Identifier String	# Statement_CreateActor
	|	'CreateActor' Identifier String Digit Digit	# Statement_CreateActorMoveActor
	|	'MoveActor' Identifier Digit Digit	# Statement_MoveActor
	|	'WalkActor' Identifier Digit	# Statement_WalkActor
	|	'WalkActor' Identifier Digit Digit	# Statement_WalkActorXY
	|	'StartAnimActor' Identifier Identifier	# Statement_StartAnimActor
	|	'ShowActorText' Identifier String Digit	# Statement_ShowActorText
	|	'ShowActorText' Identifier String Digit Digit	# Statement_ShowActorTextSec
	|	'ShowText' String Digit	# Statement_ShowText
	|	'ShowText' String Digit Digit	# Statement_ShowTextSec
	|	'Yield'	# Statement_Yield
	;

// The literals keep the token types of the generated code: 'Wait' is 1 ... 'MoveActor' is 13.
T__12 : 'Wait' ;
T__11 : 'StartRoutine' ;
T__10 : 'ShowActorText' ;
T__9 : '{' ;
T__8 : 'CreateActor' ;
T__7 : 'StartAnimActor' ;
T__6 : 'WalkActor' ;
T__5 : 'Yield' ;
T__4 : 'routine' ;
T__3 : '}' ;
T__2 : 'ShowText' ;
T__1 : ';' ;
T__0 : 'MoveActor' ;

fragment
NonZeroDigit
	:	[1-9]
	;

fragment
Digits
	:	[0-9]+
	;

Digit
	:	'0'
	|	NonZeroDigit Digits?
	;

fragment
Letter
	:	[a-zA-Z_]
	;

fragment
LetterOrDigit
	:	[a-zA-Z0-9_]
	;

Identifier
	:	Letter LetterOrDigit*
	;

String
	:	'"' StringCharacters? '"'
	;

fragment
StringCharacters
	:	StringCharacter+
	;

fragment
StringCharacter
	:	~["\\\r\n]
	;

Whitespace
	:	[ \t\r\n\u000C]+ {Skip();}
	;

LineComment
	:	'//' ~[\r\n]* {Skip();}
	;
