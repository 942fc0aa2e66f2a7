// Files that import System.ComponentModel name the framework's Component unqualified.
global using Component = Welririx.Core.Business.Component;
