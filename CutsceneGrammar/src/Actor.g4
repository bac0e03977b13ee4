grammar Actor;

actor
	:	properties? animations
	;

properties
	:	propertyColorR? propertyColorG? propertyColorB?
	;

propertyColorR
	:	'colorR' '=' Digit ';'
	;

propertyColorG
	:	'colorG' '=' Digit ';'
	;

propertyColorB
	:	'colorB' '=' Digit ';'
	;

animations
	:	'animations' '=' '{' animation* '}'
	;

animation
	:	Name '=' '{' (flippedAnimation | animationFrames) '}'
	;

flippedAnimation
	:	'flipped_x;' animationFrames
	;

animationFrames
	:	'images' '=' '[' frames* '];'
	;

frames
	:	frame
	|	frame ','
	;

frame
	:	Name
	;

// The literals keep the token types of the generated code: 'colorR' is 1 ... '}' is 13.
T__12 : 'colorR' ;
T__11 : 'animations' ;
T__10 : ',' ;
T__9 : 'flipped_x;' ;
T__8 : '[' ;
T__7 : '=' ;
T__6 : ';' ;
T__5 : '];' ;
T__4 : 'images' ;
T__3 : 'colorB' ;
T__2 : '{' ;
T__1 : 'colorG' ;
T__0 : '}' ;

Digit
	:	[0-9]+
	;

// Animation names such as walk_left and frame file names such as Redbot_walk1.png.
Name
	:	[a-zA-Z_] [a-zA-Z0-9_.]*
	;

Whitespace
	:	[ \t\r\n]+ {Skip();}
	;
