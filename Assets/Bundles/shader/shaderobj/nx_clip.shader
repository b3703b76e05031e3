Shader "Custom/UI/nx_clip" {}
