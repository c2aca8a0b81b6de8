// Stand-in for Boo.Lang, the runtime that ships inside the Unity engine: the scripts only name it in a using.
namespace Boo.Lang { }
