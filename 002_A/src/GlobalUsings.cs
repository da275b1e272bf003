// The result types of DragonIIDHA.Reporting are used throughout the program.
global using DragonIIDHA.Reporting;
