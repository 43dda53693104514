// Stand-in for AVLockGold, a third-party licensing library that no package registry serves.
// frmServer.cs names its namespace in a using line and calls none of its members, so the
// namespace is all that stands here. It holds no licence check and no key.
namespace AVLockGold
{
}
