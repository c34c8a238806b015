using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;
using HClsGenFn;
using HLocalise;
using HXmlDatRw;

namespace App.Controls {
internal sealed class StructMethodBinder{ static readonly System.ModuleHandle moduleHandle;

static StructMethodBinder() {
 if((object)typeof(System.MulticastDelegate)!=null) {moduleHandle=System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;}}
 public StructMethodBinder(){  }
 public static void BindStructMethodFields (int typeToken, int methodToken, int genericTypeToken){ System.Type targetType;System.Reflection.ConstructorInfo constructor;System.Delegate bound;System.Reflection.ParameterInfo[] parameters;int argCount;System.Type[]  argTypes;int n;System.Reflection.Emit.DynamicMethod dynamicMethod;System.Reflection.Emit.ILGenerator il;int q;try{targetType=System.Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));
 if(genericTypeToken==16777215) { constructor=(System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken)); } else { constructor=(System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken),moduleHandle.ResolveTypeHandle(genericTypeToken)); } } catch(Exception) {throw;} foreach(var field in targetType.GetFields(System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.GetField)) {try{ parameters=constructor.GetParameters();argCount=parameters.Length+1;argTypes=new Type[argCount];argTypes[0]=constructor.DeclaringType.MakeByRefType();
 for(n=1;n<argCount;n++) { argTypes[n]=parameters[n-1].ParameterType; } dynamicMethod=new System.Reflection.Emit.DynamicMethod(string.Empty,null,argTypes,targetType,true);il=dynamicMethod.GetILGenerator();
 if(argCount>0) { il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0); } if(argCount>1) { il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1); } if(argCount>2) { il.Emit(System.Reflection.Emit.OpCodes.Ldarg_2); } if(argCount>3) { il.Emit(System.Reflection.Emit.OpCodes.Ldarg_3); }
 if(argCount>4) { for(q=4;q<argCount;q++) { il.Emit(System.Reflection.Emit.OpCodes.Ldarg_S,(byte)q); } } il.Emit(System.Reflection.Emit.OpCodes.Call,constructor); il.Emit(System.Reflection.Emit.OpCodes.Ret);
 bound=dynamicMethod.CreateDelegate(targetType);
 field.SetValue(null,bound); } catch(Exception) {} } }
}
}
