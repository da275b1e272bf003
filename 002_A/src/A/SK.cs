// SK is the name PK uses for NamedItem, the item that holds only a name.
global using SK = A.NamedItem;
