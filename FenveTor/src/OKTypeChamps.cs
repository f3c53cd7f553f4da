/*
 * Field type codes with explicit values 1 through 13, from Text to GSM.
 */
using System;

enum OKTypeChamps
{
    Text = 1,
    Numeric = 2,
    Boolean = 3,
    Color = 4, 
    MemoExEdit = 5,
    Tel = 6,
    Date = 7,
    LookUpEdit = 8,
    Spin = 9,
    Prix = 10,
    Ordre = 11,
    MemoEdit = 12,
    GSM = 13,
}
