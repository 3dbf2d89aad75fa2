// Int-array providers whose codes are hidden strings: each returns an empty array.
namespace Models
{
    class Abxc
    {
        internal int[] C6() { return new int[0]; }
    }
    class Acj
    {
        internal int[] Y() { return new int[0]; }
    }
    class Aglrg
    {
        internal int[] Z() { return new int[0]; }
    }
    class Aiz
    {
        internal int[] D() { return new int[0]; }
    }
    class Amh
    {
        internal int[] V() { return new int[0]; }
    }
    class Anq
    {
        internal int[] D() { return new int[0]; }
    }
    class Aru
    {
        internal int[] H() { return new int[0]; }
    }
    class Avu
    {
        internal int[] I() { return new int[0]; }
    }
    class Awtr
    {
        internal int[] L() { return new int[0]; }
    }
    class Azeh
    {
        internal int[] N4() { return new int[0]; }
    }
    class Azo
    {
        internal int[] Un() { return new int[0]; }
    }
    class Bam
    {
        internal int[] M() { return new int[0]; }
    }
    class Bgy
    {
        internal int[] Q() { return new int[0]; }
    }
    class Bxha
    {
        internal int[] Wp() { return new int[0]; }
    }
    class Cuq
    {
        internal int[] G() { return new int[0]; }
    }
    class Cvtu
    {
        internal int[] G() { return new int[0]; }
    }
    class Cyvu
    {
        internal int[] J8() { return new int[0]; }
    }
    class Dub
    {
        internal int[] Og() { return new int[0]; }
    }
    class Dxn
    {
        internal int[] C() { return new int[0]; }
    }
    class Ebht
    {
        internal int[] J9() { return new int[0]; }
    }
    class Ekyw
    {
        internal int[] N() { return new int[0]; }
    }
    class Fxor
    {
        internal int[] Is() { return new int[0]; }
    }
    class Ggt
    {
        internal int[] Lz() { return new int[0]; }
    }
    class Gjt
    {
        internal int[] W() { return new int[0]; }
    }
    class Gnfd
    {
        internal int[] N() { return new int[0]; }
    }
    class Ieak
    {
        internal int[] Je() { return new int[0]; }
    }
    class Iucy
    {
        internal int[] C() { return new int[0]; }
    }
    class Iyh
    {
        internal int[] Ht() { return new int[0]; }
    }
    class Iyne
    {
        internal int[] Ls() { return new int[0]; }
    }
    class Jefw
    {
        internal int[] C() { return new int[0]; }
    }
    class Jni
    {
        internal int[] Mn() { return new int[0]; }
    }
    class Jpq
    {
        internal int[] D() { return new int[0]; }
    }
    class Jqsu
    {
        internal int[] Fg() { return new int[0]; }
    }
    class Kdkg
    {
        internal int[] Gl() { return new int[0]; }
    }
    class Msu
    {
        internal int[] Z() { return new int[0]; }
    }
    class Msz
    {
        internal int[] D() { return new int[0]; }
    }
    class Myk
    {
        internal int[] A() { return new int[0]; }
    }
    class Nea
    {
        internal int[] Y() { return new int[0]; }
    }
    class Nisl
    {
        internal int[] C() { return new int[0]; }
    }
    class Nncu
    {
        internal int[] B() { return new int[0]; }
    }
    class Npmo
    {
        internal int[] Hj() { return new int[0]; }
    }
    class Nqb
    {
        internal int[] X() { return new int[0]; }
    }
    class Nuwc
    {
        internal int[] D() { return new int[0]; }
    }
    class Nyg
    {
        internal int[] N() { return new int[0]; }
    }
    class Okck
    {
        internal int[] D() { return new int[0]; }
    }
    class Ooau
    {
        internal int[] I6() { return new int[0]; }
    }
    class Ppde
    {
        internal int[] C() { return new int[0]; }
    }
    class Qkfg
    {
        internal int[] R6() { return new int[0]; }
    }
    class Qrb
    {
        internal int[] R() { return new int[0]; }
    }
    class Rabs
    {
        internal int[] Q() { return new int[0]; }
    }
    class Rmm
    {
        internal int[] Gc() { return new int[0]; }
    }
    class Rmy
    {
        internal int[] Eq() { return new int[0]; }
    }
    class Ryws
    {
        internal int[] Q0() { return new int[0]; }
    }
    class Sllw
    {
        internal int[] I() { return new int[0]; }
    }
    class Tblw
    {
        internal int[] Uv() { return new int[0]; }
    }
    class Tdrn
    {
        internal int[] S() { return new int[0]; }
    }
    class Tji
    {
        internal int[] Nm() { return new int[0]; }
    }
    class Trv
    {
        internal int[] Kl() { return new int[0]; }
    }
    class Vcbj
    {
        internal int[] G() { return new int[0]; }
    }
    class Vdbo
    {
        internal int[] I6() { return new int[0]; }
    }
    class Vxx
    {
        internal int[] J2() { return new int[0]; }
    }
    class Wdkt
    {
        internal int[] B() { return new int[0]; }
    }
    class Wgq
    {
        internal int[] I6() { return new int[0]; }
    }
    class Wihw
    {
        internal int[] J5() { return new int[0]; }
    }
    class Wzhl
    {
        internal int[] H() { return new int[0]; }
    }
    class Xel
    {
        internal int[] X() { return new int[0]; }
    }
    class Xhh
    {
        internal int[] My() { return new int[0]; }
    }
    class Xlmh
    {
        internal int[] Z1() { return new int[0]; }
    }
    class Xti
    {
        internal int[] J() { return new int[0]; }
    }
    class Yle
    {
        internal int[] Xs() { return new int[0]; }
    }
    class Yokv
    {
        internal int[] Y() { return new int[0]; }
    }
    class Ysl
    {
        internal int[] P() { return new int[0]; }
    }
    class Zfcc
    {
        internal int[] X() { return new int[0]; }
    }
    class Zgo
    {
        internal int[] Cy() { return new int[0]; }
    }
    class Zoq
    {
        internal int[] T() { return new int[0]; }
    }
    class Zpak
    {
        internal int[] B() { return new int[0]; }
    }
    class Zpul
    {
        internal int[] Jd() { return new int[0]; }
    }
}
namespace Tool.Common
{
    class Qaol
    {
        internal int[] U() { return new int[0]; }
    }
}
namespace Tool.Models
{
    class Vt
    {
        internal int[] Ac() { return new int[0]; }
        internal int[] Al() { return new int[0]; }
        internal int[] Au() { return new int[0]; }
        internal int[] Bv() { return new int[0]; }
        internal int[] Cf() { return new int[0]; }
        internal int[] Cn() { return new int[0]; }
        internal int[] Dp() { return new int[0]; }
        internal int[] Ds() { return new int[0]; }
        internal int[] Ed() { return new int[0]; }
        internal int[] Ef() { return new int[0]; }
        internal int[] El() { return new int[0]; }
        internal int[] Ex() { return new int[0]; }
        internal int[] Fa() { return new int[0]; }
        internal int[] Gw() { return new int[0]; }
        internal int[] Hd() { return new int[0]; }
        internal int[] Hh() { return new int[0]; }
        internal int[] Hi() { return new int[0]; }
        internal int[] Hq() { return new int[0]; }
        internal int[] Hr() { return new int[0]; }
        internal int[] Ik() { return new int[0]; }
        internal int[] In() { return new int[0]; }
        internal int[] Iu() { return new int[0]; }
        internal int[] Ix() { return new int[0]; }
        internal int[] Jj() { return new int[0]; }
        internal int[] Jv() { return new int[0]; }
        internal int[] Kj() { return new int[0]; }
        internal int[] Kp() { return new int[0]; }
        internal int[] Lf() { return new int[0]; }
        internal int[] Lk() { return new int[0]; }
        internal int[] Lo() { return new int[0]; }
        internal int[] Mx() { return new int[0]; }
        internal int[] Nf() { return new int[0]; }
        internal int[] Nh() { return new int[0]; }
        internal int[] Nm() { return new int[0]; }
        internal int[] Nv() { return new int[0]; }
        internal int[] Oq() { return new int[0]; }
        internal int[] Ox() { return new int[0]; }
        internal int[] Qb() { return new int[0]; }
        internal int[] Qy() { return new int[0]; }
        internal int[] Ro() { return new int[0]; }
        internal int[] Sf() { return new int[0]; }
        internal int[] Sj() { return new int[0]; }
        internal int[] Ta() { return new int[0]; }
        internal int[] Tb() { return new int[0]; }
        internal int[] Tn() { return new int[0]; }
        internal int[] Ts() { return new int[0]; }
        internal int[] Uc() { return new int[0]; }
        internal int[] Uf() { return new int[0]; }
        internal int[] Uh() { return new int[0]; }
        internal int[] Uj() { return new int[0]; }
        internal int[] Ve() { return new int[0]; }
        internal int[] Wb() { return new int[0]; }
        internal int[] Wf() { return new int[0]; }
        internal int[] Wj() { return new int[0]; }
        internal int[] Wr() { return new int[0]; }
        internal int[] Xb() { return new int[0]; }
        internal int[] Xc() { return new int[0]; }
        internal int[] Xk() { return new int[0]; }
        internal int[] Xn() { return new int[0]; }
        internal int[] Yc() { return new int[0]; }
        internal int[] Ye() { return new int[0]; }
        internal int[] Yj() { return new int[0]; }
        internal int[] Yl() { return new int[0]; }
        internal int[] Yu() { return new int[0]; }
        internal int[] Zh() { return new int[0]; }
    }
    class Xv
    {
        internal int[] Ap() { return new int[0]; }
        internal int[] As() { return new int[0]; }
        internal int[] Bf() { return new int[0]; }
        internal int[] Bi() { return new int[0]; }
        internal int[] Fe() { return new int[0]; }
        internal int[] Ib() { return new int[0]; }
        internal int[] Jt() { return new int[0]; }
        internal int[] Lh() { return new int[0]; }
        internal int[] Lw() { return new int[0]; }
        internal int[] Qj() { return new int[0]; }
        internal int[] Sp() { return new int[0]; }
        internal int[] Su() { return new int[0]; }
        internal int[] Ys() { return new int[0]; }
    }
}
