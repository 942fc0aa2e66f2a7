// Files that import System.ComponentModel name the framework's Component unqualified.
global using Component = Welririx.Core.Business.Component;
global using ComponentCollection = Welririx.Core.Business.ComponentCollection;
global using IComponent = Welririx.Core.Business.IComponent;
