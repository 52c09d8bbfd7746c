/*
 * Warning codes a load can report; zero means none.
 */
namespace Dortevan.Steps{ 
    public enum LoadWarnings
    {
      LOAD_NO_WARNING = 0,
      LOAD_WARN_PERL_SCRIPTS_NOT_LOADED = 1
    };
    
}
